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
    internal static partial class conn
    {
        public static string CreateSqlString(string p0, object p1)
        {
            return "";
        }

        public static object[] GetParameters(int p0)
        {
            return new object[p0];
        }

        public static string ToSqlDateTimeString(DateTime now)
        {
            return Convert.ToString(now);
        }
    }
}
