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
    internal static partial class BasePublicClass
    {
        public static partial class BasePublic
        {
            public static readonly string RegisterString = "";

            public static string Base64Decode2(object p0)
            {
                return "";
            }

            public static object GetMapID(string p0, string p1)
            {
                return default(object);
            }

            public static int TimeComparate(DateTime sqlTime, DateTime now, string p0)
            {
                return 0;
            }

            public static partial class RunLog
            {
                public static void WriteLogFile(string p0)
                {
                }
            }
        }
    }
}
