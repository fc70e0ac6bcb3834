using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    internal static partial class helper
    {
        public static void ExecuteNonQuery(string strSQL)
        {
            DbHelperSQL.ExecuteSql(DbHelperSQL.connectionString, strSQL);
        }

        public static DataTable GetDataTable(string strSQLT)
        {
            return new DataTable();
        }

        public static DataTable GetDataTable(string p0, CommandType p1)
        {
            return new DataTable();
        }

        public static int GetInt(string value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static int GetRecordCount(string dbName, string sql)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(dbName, sql));
        }

        public static string GetSingleValue(string p0)
        {
            return "";
        }

        public static DataTable SelectTable(string dbName, string sql, string p0)
        {
            return DbHelperSQL.Query(dbName, sql).Tables[0];
        }
    }
}
