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

        public static decimal parseDecimalNull(object p0)
        {
            return decimal.TryParse(Convert.ToString(p0), out decimal d) ? d : 0;
        }

        public static int parseInt(object p0)
        {
            return int.TryParse(Convert.ToString(p0), out int i) ? i : 0;
        }
    }
}
