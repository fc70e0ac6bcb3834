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
    internal static partial class UtilsConvert
    {
        /// <summary>The template filled with the values (string.Format).</summary>
        public static string StrFormat(string p0, params object[] p1)
        {
            return string.Format(p0 ?? "", p1);
        }

        public static string ToString(object dBName)
        {
            return Convert.ToString(dBName);
        }
    }
}
