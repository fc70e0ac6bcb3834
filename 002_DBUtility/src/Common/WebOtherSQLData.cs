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
    internal static partial class WebOtherSQLData
    {
        public static partial class GetWebOtherSQLData
        {
            public static DataTable ReturnDt(string p0, int p1)
            {
                return new DataTable();
            }

            public static object ReturnDt(string dBName, string p0, string[] p1, string[] p2)
            {
                return default(object);
            }

            public static DataTable ReturnDt(string dBName, string p0, string[] p1, string[] p2, SqlParameter[] spr)
            {
                return DbHelperSQL.Query(dBName, p0, spr).Tables[0];
            }
        }
    }
}
