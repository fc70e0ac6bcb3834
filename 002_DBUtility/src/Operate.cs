using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// 报表取数用的转换与语句拼接
    /// </summary>
    public static class Operate
    {
        public static bool IsNULLOrEmpty(object value)
        {
            return value == null || value == DBNull.Value || Convert.ToString(value) == "";
        }

        public static bool IsUInt(object value)
        {
            uint i;
            return uint.TryParse(Convert.ToString(value), out i);
        }

        public static int SCToInt(object value, bool throwOnError = false)
        {
            int i;
            if (!int.TryParse(Convert.ToString(value), out i) && throwOnError)
            {
                throw new FormatException(Convert.ToString(value));
            }
            return i;
        }

        public static bool SCToBoolean(object value)
        {
            string s = Convert.ToString(value).Trim();
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("Y", StringComparison.OrdinalIgnoreCase);
        }

        public static string DSToStr(object value)
        {
            return IsNULLOrEmpty(value) ? "" : value.ToString();
        }

        public static string DSToStr(object value, string defaultValue)
        {
            return IsNULLOrEmpty(value) ? defaultValue : value.ToString();
        }

        public static int DSToInt(object value, int defaultValue)
        {
            int i;
            return int.TryParse(DSToStr(value), out i) ? i : defaultValue;
        }

        /// <summary>
        /// 日期按库用格式输出：DB_DATE_RQ 为 yyyyMMdd，DB_DATETIME3 为带引号的日期时间
        /// </summary>
        public static string DSToDate(object value, string format, bool withTime)
        {
            DateTime d;
            DateTime.TryParse(DSToStr(value), out d);
            if (format == "DB_DATETIME3")
            {
                return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
            }
            return d.ToString(format == "DB_DATE_RQ" ? "yyyyMMdd" : "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string TrimEnd(string value)
        {
            return value.TrimEnd();
        }

        public static string FormatStr(string format, params object[] args)
        {
            return string.Format(format, args);
        }

        /// <summary>
        /// 错误码表
        /// </summary>
        public static DataTable ReturnErrorCode(object code, string startDate, string endDate)
        {
            DataTable dt = new DataTable("Error");
            dt.Columns.Add("ErrorCode");
            dt.Columns.Add("StartDate");
            dt.Columns.Add("EndDate");
            dt.Rows.Add(Convert.ToString(code), startDate, endDate);
            return dt;
        }

        public static DataSet GetDataSet(DataTable dt)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        public static DataTable GetTableXML()
        {
            return new DataTable();
        }

        /// <summary>
        /// 各列转成字符串，空值为空串
        /// </summary>
        public static DataTable TableNumConvertStrWithEmpty(DataTable dt)
        {
            DataTable result = new DataTable(dt.TableName);
            foreach (DataColumn c in dt.Columns)
            {
                result.Columns.Add(c.ColumnName, typeof(string));
            }
            foreach (DataRow row in dt.Rows)
            {
                result.Rows.Add(row.ItemArray.Select(v => v == DBNull.Value ? "" : Convert.ToString(v, CultureInfo.InvariantCulture)).ToArray<object>());
            }
            return result;
        }

        /// <summary>
        /// ID 列表转成 in 条件
        /// </summary>
        public static string ConvertStringSql(object idList, string column)
        {
            IEnumerable ids = idList as IEnumerable;
            if (idList == null || idList is string)
            {
                ids = Convert.ToString(idList).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }
            string[] values = ids.Cast<object>().Select(v => "'" + Convert.ToString(v).Replace("'", "''") + "'").ToArray();
            return values.Length == 0 ? "" : " and " + column + " in (" + string.Join(",", values) + ")";
        }

        /// <summary>
        /// 对象的属性值，没有时取默认值
        /// </summary>
        public static string GetProperty1(string name, object obj, string defaultValue)
        {
            System.Reflection.PropertyInfo p = obj == null ? null : obj.GetType().GetProperty(name);
            return p == null ? defaultValue : DSToStr(p.GetValue(obj, null), defaultValue);
        }

        /// <summary>
        /// 企业参数(参数表不在源码中)
        /// </summary>
        public static string GetEnterpriseParameter(object dataLogin, string name)
        {
            return "";
        }

        /// <summary>
        /// 餐饮类别条件(语句文本不在源码中)
        /// </summary>
        public static string GetCateringTypes(object districtType, object region, object areaStoreID, object dataLogin)
        {
            return "";
        }

        public static string ReplaceSQLFlag(string sql, string roundingMode, object dataLogin, string tareWeightSql, string grossWeightSql)
        {
            return sql;
        }

        public static string NewGetTempFileName(object dataLogin)
        {
            return "#Foods" + Guid.NewGuid().ToString("N");
        }

        public static string SelectFoods(object companyID, string tempName, string tableName, string selectSql)
        {
            return selectSql;
        }

        public static string SelectFoodsNum(object companyID, string tempName, string tableName, string whereSql, string selectSql)
        {
            return selectSql + whereSql;
        }

        /// <summary>
        /// 执行报表语句(账套取自登录信息，本源码中无此对应)
        /// </summary>
        public static DataSet EXESQL(object dataLogin, object loginID, int reportTypeID, string coding, string codingName, string teamMemberSql, string sql, object queryUser, object companyID)
        {
            return new DataSet();
        }
    }
}
