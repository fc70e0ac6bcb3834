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
    internal static partial class DbUtilityCommon
    {
        public static partial class Comm
        {
            public static string GetWhereSQLString(string wheresql, string p0, object p1, string p2)
            {
                return "";
            }
        }
    }
}
