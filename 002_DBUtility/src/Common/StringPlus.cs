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
        /// <summary>The condition with " and " + p0 added (p0 alone when there is none yet).</summary>
        public static string AddSqlAndWhere(string where, string p0)
        {
            return string.IsNullOrWhiteSpace(where) ? p0 : where + " and " + p0;
        }

        public static bool Equals(string billType, string p0)
        {
            return string.Equals(billType, p0);
        }

        public static string[] GetSplit(int p0)
        {
            return new string[p0];
        }

        public static string GetStr(string[] strs)
        {
            return strs == null ? "" : string.Concat(strs);
        }

        public static string GetStr(string p0, string whereWhere)
        {
            return string.Concat(p0, whereWhere);
        }

        /// <summary>The text as given.</summary>
        public static string GetStr(string value)
        {
            return value ?? "";
        }

        public static string GetStr(string p0, string p1, string p2)
        {
            return string.Concat(p0, p1, p2);
        }

        public static string ObjectToStr(object value)
        {
            return Convert.ToString(value);
        }

        public static string StringAdd(string[] strValues)
        {
            return strValues == null ? "" : string.Concat(strValues);
        }
    }
}
