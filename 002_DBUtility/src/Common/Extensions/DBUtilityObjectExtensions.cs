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
    public static partial class DBUtilityObjectExtensions
    {
        /// <summary>The value converted to T; default(T) for null, DBNull or text that does not convert.</summary>
        public static T ConvertTo<T>(this object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return default(T);
            }
            if (value is T)
            {
                return (T)value;
            }
            try
            {
                return (T)Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return default(T);
            }
            catch (InvalidCastException)
            {
                return default(T);
            }
            catch (OverflowException)
            {
                return default(T);
            }
        }

        public static string GetString(this object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        public static string ObjToStr(this object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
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

        /// <summary>The value as a whole number, or p0 when it does not read as one.</summary>
        public static int ToInt32(this object value, int p0)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : p0;
        }

        public static string ToNotNullString(this object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        public static string ToStr(this object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        /// <summary>The value as a whole number; 0 when it does not read as one.</summary>
        public static int ObjToInt(this object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        /// <summary>The value as a whole number; 0 when it does not read as one.</summary>
        public static int ObjectToInt(this object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        /// <summary>The value as text; "" for null or DBNull.</summary>
        public static string PObjectToString(this object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        /// <summary>The value as text; for null or DBNull "" (or "0" when asNumber is true).</summary>
        public static string PObjectToString(this object value, bool asNumber)
        {
            if (value == null || value == DBNull.Value)
            {
                return asNumber ? "0" : "";
            }
            return Convert.ToString(value);
        }
    }
}
