using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// The calls the MySQL-era pieces make, carried out by the SQL Server helpers (DbHelperSQL,
    /// DBHelperSQL) on the connection or database the caller names.
    /// </summary>
    internal static partial class DbHelperMySQL
    {
        public static int ExecuteSql(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }

        public static int ExecuteSql(string dBName, string sql, MyParameter[] par)
        {
            return DBHelperSQL.ExecuteSqlTran(dBName, sql, MyParameter.ToSqlParameters(par));
        }

        public static DataTable GetDataTable(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }

        public static DataSet Query(string dBName, string sql, MyParameter[] par)
        {
            return DbHelperSQL.Query(dBName, sql, MyParameter.ToSqlParameters(par));
        }
    }
}
