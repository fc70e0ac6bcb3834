using System.Data;

namespace DBUtility
{
    internal static partial class SqlDataProvider
    {
        public static int ExecuteNonquery(object p0, string faceStr, string content)
        {
            return DbHelperSQL.ExecuteSql(System.Convert.ToString(p0), faceStr, content);
        }
    }

    /// <summary>
    /// Runs statements on an account's database.
    /// </summary>
    internal static class BaseDbHelper
    {
        /// <summary>
        /// The result of each statement as one table of the set, in order (an empty table for an empty statement).
        /// </summary>
        public static DataSet ExecAndInitDataset(string account, string[] sqls)
        {
            DbHelperSQL helper = new DbHelperSQL(account);
            DataSet ds = new DataSet();
            foreach (string sql in sqls)
            {
                ds.Tables.Add(string.IsNullOrWhiteSpace(sql) ? new DataTable() : helper.ExecuteDataTable(sql));
            }
            return ds;
        }
    }
}
