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
    internal static class DBUtil
    {
        public static readonly string ERPCommandTimeOut = "";

        public static int ExecuteNonQuery(object p0, string sql_get_qty)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), sql_get_qty);
        }

        public static DataTable GetDataTableSQL(object p0, string sql, object eRPCommandTimeOut)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sql).Tables[0];
        }

        public static DbHelperSQL GetDbHelper(string dBName)
        {
            return new DbHelperSQL(dBName);
        }

        public static int ToInt(object fentryid)
        {
            return int.TryParse(Convert.ToString(fentryid), out int i) ? i : 0;
        }

        public static string ToString(object p0)
        {
            return Convert.ToString(p0);
        }
    }
}
