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
        public static string ConToString(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>The text as a whole number, or defaultValue when it does not read as one.</summary>
        public static int StringToInt(string money, int defaultValue)
        {
            return int.TryParse(money, out int i) ? i : defaultValue;
        }

        public static double ToDouble(object value)
        {
            return double.TryParse(Convert.ToString(value), out double d) ? d : 0;
        }

        public static string ToString(string vchType)
        {
            return Convert.ToString(vchType);
        }
    }
}
