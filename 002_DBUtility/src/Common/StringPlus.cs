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
    internal static partial class StringPlus
    {
        public static string AddSqlAndWhere(string where, string p0)
        {
            return "";
        }

        public static bool Equals(string billType, string p0)
        {
            return false;
        }

        public static string[] GetSplit(int p0)
        {
            return new string[0];
        }

        public static string GetStr(string[] strs)
        {
            return Convert.ToString(strs);
        }

        public static string GetStr(string p0, string whereWhere)
        {
            return "";
        }

        public static char GetStr(string p0, string p1, string p2)
        {
            return default(char);
        }

        public static string ObjectToStr(object p0)
        {
            return Convert.ToString(p0);
        }

        public static string StringAdd(string[] strValues)
        {
            return Convert.ToString(strValues);
        }
    }
}
