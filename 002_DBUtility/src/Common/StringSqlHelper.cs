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
    internal static partial class StringSqlHelper
    {
        public static string AddFilter(string p0, string billtype, string p1)
        {
            return string.Concat(p0, billtype, p1);
        }
    }
}
