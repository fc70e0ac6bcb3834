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
    internal static partial class DataType
    {
        public static bool ConvertToBool(string p0)
        {
            return false;
        }

        public static int GetInt(object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static string GetString(object value)
        {
            return Convert.ToString(value);
        }
    }
}
