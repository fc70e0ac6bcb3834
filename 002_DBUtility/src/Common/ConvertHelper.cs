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

        public static string StringToInt(string money, int p0)
        {
            return "";
        }

        public static object ToDouble(object p0)
        {
            return default(object);
        }

        public static string ToString(string vchType)
        {
            return Convert.ToString(vchType);
        }
    }
}
