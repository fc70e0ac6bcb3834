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
    internal static class AHS
    {
        public static object ADD(string p0, string p1, string p2, object result)
        {
            return default(object);
        }

        public static void SET(object result, string p0, object p1)
        {
        }
    }
}
