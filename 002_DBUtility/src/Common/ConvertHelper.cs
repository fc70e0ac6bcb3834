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
    internal static partial class ConvertHelper
    {
        public static string ConToString(object p0)
        {
            return Convert.ToString(p0);
        }

        /// <summary>The text as a whole number, or p0 when it does not read as one.</summary>
        public static int StringToInt(string money, int p0)
        {
            return int.TryParse(money, out int i) ? i : p0;
        }

        public static double ToDouble(object p0)
        {
            return double.TryParse(Convert.ToString(p0), out double d) ? d : 0;
        }

        public static string ToString(string vchType)
        {
            return Convert.ToString(vchType);
        }
    }
}
