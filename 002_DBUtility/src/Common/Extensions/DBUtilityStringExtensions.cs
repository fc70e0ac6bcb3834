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
    public static class DBUtilityStringExtensions
    {
        public static bool CSIsNull(this string value)
        {
            return string.IsNullOrEmpty(Convert.ToString(value));
        }

        public static bool Check_NullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(Convert.ToString(value));
        }

        public static string ConJunction(this string value, string p0)
        {
            return "";
        }

        public static string ConvertTo(this string value)
        {
            return Convert.ToString(value);
        }

        public static string DESDecrypt(this string value)
        {
            return "";
        }

        public static string DelSideBlank(this string value)
        {
            return value == null ? "" : value.ToString().Trim();
        }

        public static bool EqualsTo(this string value, string p0)
        {
            return false;
        }

        public static bool EqualsWithIgnoreCase(this string value, string p0)
        {
            return false;
        }

        public static int ExecuteNonQuery(this string value, string sqlstr)
        {
            return 0;
        }

        public static string GetJsonValue(this string value, string p0, bool p1)
        {
            return "";
        }

        public static int GetLength(this string value)
        {
            return 0;
        }

        public static object GetSingle(this string value, string sql1)
        {
            return default(object);
        }

        public static bool HasNoValue(this string value)
        {
            return false;
        }

        public static bool IN(this string value, string p0, string p1)
        {
            return false;
        }

        public static bool In(this string value, string p0, string p1)
        {
            return false;
        }

        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrEmpty(Convert.ToString(value));
        }

        public static bool IsExistString(this string value)
        {
            return false;
        }

        public static bool IsNOTNullOrWhiteSpace(this string value)
        {
            return !string.IsNullOrEmpty(Convert.ToString(value));
        }

        public static bool IsNotBlank(this string value)
        {
            return !string.IsNullOrEmpty(Convert.ToString(value));
        }

        public static bool IsNotEmpty(this string value)
        {
            return !string.IsNullOrEmpty(Convert.ToString(value));
        }

        public static bool IsNotNullStringTrim(this string value)
        {
            return !string.IsNullOrEmpty(Convert.ToString(value));
        }

        public static bool IsNullOrEmptyOrWhiteSpace(this string value)
        {
            return string.IsNullOrEmpty(Convert.ToString(value));
        }

        public static bool IsValueEmpty(this string value)
        {
            return string.IsNullOrEmpty(Convert.ToString(value));
        }

        public static string MyAdd(this string value, string p0)
        {
            return string.Concat(value, p0);
        }

        public static object MyLastIndexOf(this string value, string p0)
        {
            return default(object);
        }

        public static int MyLength(this string value)
        {
            return 0;
        }

        public static string MySubString(this string value, int p0, object p1)
        {
            return "";
        }

        public static bool NotEmpty(this string value)
        {
            return !string.IsNullOrEmpty(Convert.ToString(value));
        }

        public static bool NotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(Convert.ToString(value));
        }

        public static SqlParameter[] OracleSqlPage(this string value, int pageSize, int p0)
        {
            return new SqlParameter[0];
        }

        public static object RemoveAllSpace(this string value)
        {
            return default(object);
        }

        public static string RemoveString(this string value)
        {
            return Convert.ToString(value);
        }

        public static string SpliceString(this string value, string p0, string aRCHIVESID, string p1)
        {
            return string.Concat(value, p0, aRCHIVESID, p1);
        }

        public static string SpliceString(this string value, string p0, string wIRE, string p1, string p2, string aSSID, string p3, string p4, object p5, string p6, string p7, string loginID, string p8, string p9)
        {
            return string.Concat(value, p0, wIRE, p1, p2, aSSID, p3, p4, p5, p6, p7, loginID, p8, p9);
        }

        public static string SpliceString(this string value, string p0, string wIRE, string p1, string p2, string aSSID, string p3, string p4, object p5, string p6, string p7, object p8, string p9, string p10, string loginID, string p11)
        {
            return string.Concat(value, p0, wIRE, p1, p2, aSSID, p3, p4, p5, p6, p7, p8, p9, p10, loginID, p11);
        }

        public static string SqlAppend(this string value, object p0)
        {
            return "";
        }

        public static bool StylesEqual(this string value, string p0)
        {
            return false;
        }

        public static string SubStr(this string value, string operatingQRCodeSystemName)
        {
            return "";
        }

        public static object ToDate(this string value)
        {
            return default(object);
        }

        public static int ToInt32(this string value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static string ToNotNullString(this string value)
        {
            return Convert.ToString(value);
        }

        public static string ToSqlStr(this string value)
        {
            return Convert.ToString(value);
        }

        public static string ToStr(this string value)
        {
            return Convert.ToString(value);
        }

        public static string Union(this string value, object p0)
        {
            return "";
        }

        public static bool isEmpty(this string value)
        {
            return string.IsNullOrEmpty(Convert.ToString(value));
        }
    }
}
