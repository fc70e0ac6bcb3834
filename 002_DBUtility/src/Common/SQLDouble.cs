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
    internal static class SQLDouble
    {
        public static string Format(string tmp, string p0)
        {
            return string.Format(tmp, p0);
        }

        public static string Format(object p0, string busercode, string fullname, string logincode)
        {
            return "";
        }
    }
}
