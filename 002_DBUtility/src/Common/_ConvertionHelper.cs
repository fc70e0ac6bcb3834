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
    internal static partial class _ConvertionHelper
    {
        public static string Conver(string[] new_Image)
        {
            return "";
        }

        public static DateTime ObjectToDate(object value)
        {
            return DateTime.TryParse(Convert.ToString(value), out DateTime d) ? d : DateTime.MinValue;
        }

        public static string ObjectToString(double timeDays)
        {
            return Convert.ToString(timeDays);
        }
    }
}
