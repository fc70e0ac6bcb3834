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

        public static int ExecuteNonQuery(string connection, string sql_get_qty)
        {
            return DbHelperSQL.ExecuteSql(connection, sql_get_qty);
        }

        public static DataTable GetDataTableSQL(string connection, string sql, object eRPCommandTimeOut)
        {
            return DbHelperSQL.Query(connection, sql).Tables[0];
        }

        public static DbHelperSQL GetDbHelper(string dBName)
        {
            return new DbHelperSQL(dBName);
        }

        public static int ToInt(string fentryid)
        {
            return int.TryParse(Convert.ToString(fentryid), out int i) ? i : 0;
        }

        public static string ToString(object value)
        {
            return Convert.ToString(value);
        }
    }
}
