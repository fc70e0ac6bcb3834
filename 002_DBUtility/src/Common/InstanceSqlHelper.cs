using System.Collections.Generic;
using System.Data;

namespace DBUtility
{
    /// <summary>
    /// The statement calls of the seal-picture pieces, carried out by DbHelperSQL on the
    /// connection string the pair carries (the pair's value names the provider).
    /// </summary>
    internal partial class InstanceSqlHelper
    {
        public InstanceSqlHelper()
        {
        }

        /// <summary>Runs the statement, the image bytes as its image parameter.</summary>
        public int sqlExecuteNonQuery(KeyValuePair<string, string> connection, string sql, byte[] imageBytes)
        {
            return imageBytes == null
                ? DbHelperSQL.ExecuteSql(connection.Key, sql)
                : DbHelperSQL.ExecuteSql(connection.Key, sql, imageBytes);
        }

        public int sqlExecuteNonQuery(KeyValuePair<string, string> connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(connection.Key, sql);
        }

        public DataSet getDataSet(KeyValuePair<string, string> connection, string sql)
        {
            return DbHelperSQL.Query(connection.Key, sql);
        }
    }
}
