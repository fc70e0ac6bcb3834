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
    internal static partial class AccessHelper
    {
        public static int ExecuteNonQuery(object connection, string sqlStr)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sqlStr);
        }

        public static object ExecuteScalar(object connection, object sql)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(connection), Convert.ToString(sql));
        }

        public static string GetConnectionString(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public static DataTable GetDataTable(object connection, object sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), Convert.ToString(sql)).Tables[0];
        }
    }
}
