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

        public static int StringToInt(string money, int p0)
        {
            int value;
            return int.TryParse(money, out value) ? value : p0;
        }

        public static double ToDouble(object p0)
        {
            return p0 == null || p0 is DBNull ? 0 : Convert.ToDouble(p0);
        }

        public static string ToString(string vchType)
        {
            return Convert.ToString(vchType);
        }
    }
}
