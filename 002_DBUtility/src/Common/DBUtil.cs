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
    internal static partial class DBUtil
    {
        public static readonly string ERPCommandTimeOut = "";

        public static int ExecuteNonQuery(string p0, string sql_get_qty)
        {
            return DbHelperSQL.ExecuteSql(p0, sql_get_qty);
        }

        public static DataTable GetDataTableSQL(string p0, string sql, object eRPCommandTimeOut)
        {
            return DbHelperSQL.Query(p0, sql).Tables[0];
        }

        public static DbHelperSQL GetDbHelper(string dBName)
        {
            return new DbHelperSQL(dBName);
        }

        public static int ToInt(string fentryid)
        {
            return int.TryParse(Convert.ToString(fentryid), out int i) ? i : 0;
        }

        public static string ToString(object p0)
        {
            return Convert.ToString(p0);
        }
    }
}
