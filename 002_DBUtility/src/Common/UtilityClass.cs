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
    internal static partial class UtilityClass
    {
        public static object GetValue(object p0)
        {
            return default(object);
        }

        public static void OutValueNull(ref decimal beforedata)
        {
        }

        public static decimal parseDecimalNull(object value)
        {
            return decimal.TryParse(Convert.ToString(value), out decimal d) ? d : 0;
        }

        public static int parseInt(object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }
    }
}
