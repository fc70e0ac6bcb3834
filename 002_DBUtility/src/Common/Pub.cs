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
    internal static partial class Pub
    {
        public static string ConvertNullToEmptyString(object value)
        {
            return Convert.ToString(value);
        }

        public static int ObjectToInt(object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static string ObjectToString(object value)
        {
            return Convert.ToString(value);
        }
    }
}
