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
        public static int ExecuteNonQuery(object p0, string sqlStr)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), sqlStr);
        }

        public static object ExecuteScalar(object p0, object p1)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), Convert.ToString(p1));
        }

        public static string GetConnectionString(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        public static DataTable GetDataTable(object p0, object p1)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), Convert.ToString(p1)).Tables[0];
        }
    }
}
