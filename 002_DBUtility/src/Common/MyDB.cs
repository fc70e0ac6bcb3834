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
    internal static partial class MyDB
    {
        public static DataTable convertdatatable(object p0)
        {
            return new DataTable();
        }

        public static object doselect(string dBName, string sql)
        {
            return DbHelperSQL.GetSingle(dBName, sql);
        }

        public static object doselectscalar(string dBName, string existsSql, int p0)
        {
            return DbHelperSQL.GetSingle(dBName, existsSql);
        }

        public static int doupdate(string dBName, string sql)
        {
            return DbHelperSQL.ExecuteSql(dBName, sql);
        }
    }
}
