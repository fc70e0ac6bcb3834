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
    public static partial class DBUtilityStringExtensions
    {
        public static bool CSIsNull(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool Check_NullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>The statement text with p0 added after a space.</summary>
        public static string ConJunction(this string value, string p0)
        {
            return string.IsNullOrEmpty(value) ? p0 : value + " " + p0;
        }

        /// <summary>The account database name (see DESEncrypt.DESDecrypt).</summary>
        public static string DESDecrypt(this string value)
        {
            return DESEncrypt.DESDecrypt(value);
        }

        public static string DelSideBlank(this string value)
        {
            return value == null ? "" : value.Trim();
        }

        public static bool EqualsTo(this string value, string p0)
        {
            return string.Equals(value, p0);
        }

        public static bool EqualsWithIgnoreCase(this string value, string p0)
        {
            return string.Equals(value, p0, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Runs the statement on the connection (or database) the text names.</summary>
        public static int ExecuteNonQuery(this string value, string sqlstr)
        {
            return DbHelperSQL.ExecuteSql(value, sqlstr);
        }

        /// <summary>The named member of the JSON object the text holds; "" when there is none.</summary>
        public static string GetJsonValue(this string value, string p0, bool p1)
        {
            try
            {
                Newtonsoft.Json.Linq.JToken token = Newtonsoft.Json.Linq.JObject.Parse(value ?? "")[p0];
                return token == null ? "" : token.ToString();
            }
            catch (Newtonsoft.Json.JsonReaderException)
            {
                return "";
            }
        }

        public static int GetLength(this string value)
        {
            return value == null ? 0 : value.Length;
        }

        /// <summary>Reads one value on the connection (or database) the text names.</summary>
        public static object GetSingle(this string value, string sql1)
        {
            return DbHelperSQL.GetSingle(value, sql1);
        }

        public static bool HasNoValue(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        /// <summary>Whether the text is one of the two values.</summary>
        public static bool IN(this string value, string p0, string p1)
        {
            return value == p0 || value == p1;
        }

        /// <summary>Whether the text is one of the two values.</summary>
        public static bool In(this string value, string p0, string p1)
        {
            return value == p0 || value == p1;
        }

        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsExistString(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        public static bool IsNOTNullOrWhiteSpace(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        public static bool IsNotBlank(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        public static bool IsNotEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        public static bool IsNotNullStringTrim(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        public static bool IsNullOrEmptyOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static bool IsValueEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static string MyAdd(this string value, string p0)
        {
            return string.Concat(value, p0);
        }

        public static int MyLastIndexOf(this string value, string p0)
        {
            return value == null ? -1 : value.LastIndexOf(p0, StringComparison.Ordinal);
        }

        public static int MyLength(this string value)
        {
            return value == null ? 0 : value.Length;
        }

        public static string MySubString(this string value, int p0, object p1)
        {
            return (value ?? "").Substring(p0, Convert.ToInt32(p1));
        }

        public static bool NotEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        public static bool NotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// The query limited to one page: pageSize rows after the first p0 rows, in the order the query
        /// gives them.
        /// </summary>
        public static string OracleSqlPage(this string value, int pageSize, int p0)
        {
            return "select * from (select row_number() over (order by (select 0)) as rn_page_, t_page_.* from ("
                + value + ") t_page_) p_page_ where rn_page_ > " + p0 + " and rn_page_ <= " + (p0 + pageSize);
        }

        /// <summary>The text without any blanks.</summary>
        public static string RemoveAllSpace(this string value)
        {
            return value == null ? "" : value.Replace(" ", "").Replace("\u3000", "");
        }

        /// <summary>The text without its leading and trailing blanks.</summary>
        public static string RemoveString(this string value)
        {
            return value == null ? "" : value.Trim();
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

        /// <summary>The condition text with p0 added after a space.</summary>
        public static string SqlAppend(this string value, object p0)
        {
            return (value ?? "") + " " + Convert.ToString(p0);
        }

        public static bool StylesEqual(this string value, string p0)
        {
            return string.Equals(value, p0);
        }

        public static string SubStr(this string value, string operatingQRCodeSystemName)
        {
            return "";
        }

        /// <summary>The text as a date; DateTime.MinValue when it is none.</summary>
        public static DateTime ToDate(this string value)
        {
            return DateTime.TryParse(value, out DateTime d) ? d : DateTime.MinValue;
        }

        public static int ToInt32(this string value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static string ToNotNullString(this string value)
        {
            return value ?? "";
        }

        /// <summary>The text with its quotes doubled for a quoted SQL literal.</summary>
        public static string ToSqlStr(this string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        public static string ToStr(this string value)
        {
            return value ?? "";
        }

        /// <summary>The statement united with the next select (the first select stands alone).</summary>
        public static string Union(this string value, object p0)
        {
            return string.IsNullOrEmpty(value) ? Convert.ToString(p0) : value + " union " + Convert.ToString(p0);
        }

        public static bool isEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>string.IsNullOrEmpty as an extension call.</summary>
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>string.IsNullOrWhiteSpace as an extension call.</summary>
        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
