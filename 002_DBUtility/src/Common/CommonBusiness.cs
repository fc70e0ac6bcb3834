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
    internal static partial class CommonBusiness
    {
        public static void ExecuteSql(string connection, string sql)
        {
            DbHelperSQL.ExecuteSql(connection, sql);
        }

        public static object GetDataTable(string dBName, string sql1)
        {
            return DbHelperSQL.GetSingle(dBName, sql1);
        }

        public static object GetSingle(string connection, string sql1)
        {
            return DbHelperSQL.GetSingle(connection, sql1);
        }

        public static int IfDate2Time(object p0, DateTime now, string p1)
        {
            return 0;
        }

        public static DataTable ToDataTable(object p0)
        {
            return new DataTable();
        }

        public static string ToDateString(string starttime)
        {
            return Convert.ToString(starttime);
        }

        public static object ToDateTime(string p0)
        {
            return default(object);
        }

        public static int ToInt32(object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static string ToString(object value)
        {
            return Convert.ToString(value);
        }
    }
}
