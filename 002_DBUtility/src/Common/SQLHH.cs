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
    internal static partial class SQLHH
    {
        public static string GetSql(object sql3401038, object[] p0)
        {
            return "";
        }

        public static string GetSql(object sql3402282, string sqltoold, int pageSize, object p0)
        {
            return "";
        }
    }
}
