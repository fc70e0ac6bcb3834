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
    public static class DBUtilityObjectExtensions
    {
        public static double ConvertTo(this object value)
        {
            return double.TryParse(Convert.ToString(value), out double d) ? d : 0;
        }

        public static string GetString(this object value)
        {
            return Convert.ToString(value);
        }

        public static string ObjToStr(this object value)
        {
            return Convert.ToString(value);
        }

        public static int PIntParse(this object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static int ToInt(this object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static int ToInt32(this object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static int ToInt32(this object value, int p0)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static string ToNotNullString(this object value)
        {
            return Convert.ToString(value);
        }

        public static string ToStr(this object value)
        {
            return Convert.ToString(value);
        }
    }
}
