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
    internal static partial class ConvertType
    {
        public static decimal ToDecimal(object value)
        {
            return decimal.TryParse(Convert.ToString(value), out decimal d) ? d : 0;
        }

        public static int ToInt(object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static long ToInt64(object p0)
        {
            return 0;
        }

        public static string ToString(string allocationType)
        {
            return Convert.ToString(allocationType);
        }
    }
}
