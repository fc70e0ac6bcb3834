using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;

namespace DBUtility
{
    /// <summary>
    /// 工具方法：条件拼接、类型转换
    /// </summary>
    public class Tools
    {
        public static readonly Tools Instance = new Tools();

        /// <summary>
        /// 值不为空时把条件拼到后面，条件中的 @ParaNNN 换成带引号的值；quote 为 "'"、"%'"(模糊)或 ""(数字)
        /// </summary>
        public static string FormatSQLString(string where, string condition, string value, string quote)
        {
            if (string.IsNullOrEmpty(value))
            {
                return where;
            }
            string v = value.Replace("'", "''");
            if (quote == "%'")
            {
                v = "'%" + v + "%'";
            }
            else if (quote == "'")
            {
                v = "'" + v + "'";
            }
            return where + " " + Regex.Replace(condition, @"@Para\d+", v.Replace("$", "$$"));
        }

        /// <summary>
        /// 拼接 列 操作符 值 条件(like/in/=)
        /// </summary>
        public static string agCont(string where, string column, string value, string op)
        {
            string v = value.Replace("'", "''");
            string cond;
            if (op == "like")
            {
                cond = column + " like '%" + v + "%'";
            }
            else if (op == "in")
            {
                cond = column + " in ('" + v.Replace(",", "','") + "')";
            }
            else
            {
                cond = column + " " + op + " '" + v + "'";
            }
            return agAnd(where, cond);
        }

        public static string agAnd(string where, string condition)
        {
            return where + " and " + condition;
        }

        public static string agExt(string where, string condition)
        {
            return agAnd(where, condition);
        }

        public static string agEnd(string where)
        {
            return where;
        }

        public static string agSelectAll(string table, string where)
        {
            return "select * from " + table + " where 1=1" + where;
        }

        public static string agCommonListWhere(string fields, string tables, string where)
        {
            return "select count(1) from " + tables + " where 1=1" + where;
        }

        /// <summary>
        /// 分页查询语句
        /// </summary>
        public static string agRowsAndPageAndType(string fields, string tables, int pageSize, int page, string orderBy, string orderType, string where)
        {
            return string.Format("select * from (select {0}, ROW_NUMBER() over(order by {1} {2}) as RowNumber from {3} where 1=1{4}) T where RowNumber > {5} and RowNumber <= {6}",
                fields, orderBy, orderType, tables, where, pageSize * (page - 1), pageSize * page);
        }

        public static string agProcToDataSetSQLString(string sql)
        {
            return sql;
        }

        public static int arInt(object value)
        {
            return Convert.ToInt32(value);
        }

        public static int stringToInt(object value)
        {
            return Convert.ToInt32(value);
        }

        public static string ToStrValue(object value)
        {
            return Convert.ToString(value);
        }

        public static string ParseToStr(StringBuilder sb)
        {
            return sb.ToString();
        }

        public static string Db2StrLanguage(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 账套名对应的连接字符串
        /// </summary>
        public static string DBNameExchange(string dbName)
        {
            return DbHelperSQL.GetConnectionString(dbName);
        }

        /// <summary>
        /// 在指定账套库上执行的语句
        /// </summary>
        public static string MakeURLSql(string dbName, string sql)
        {
            return "use [" + dbName.Replace("]", "]]") + "]; " + sql;
        }

        /// <summary>
        /// 是否为数字
        /// </summary>
        public static bool FilterDecimal(string value, string maxDigit)
        {
            decimal d;
            return !string.IsNullOrEmpty(value) && decimal.TryParse(value, out d);
        }

        public static Dictionary<string, object> CreateResultClass()
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// 某列不同值的个数
        /// </summary>
        public int GetRegisterIDlist(DataTable dt, string column)
        {
            return dt.DefaultView.ToTable(true, column).Rows.Count;
        }

        /// <summary>
        /// 空值当 0 / "" 的转换
        /// </summary>
        public static class Convert
        {
            public static int ToInt32(object value)
            {
                int i;
                int.TryParse(System.Convert.ToString(value), out i);
                return i;
            }

            public static string ToString(object value)
            {
                return System.Convert.ToString(value) ?? "";
            }

            public static DateTime ToDateTime(string value)
            {
                DateTime d;
                DateTime.TryParse(value, out d);
                return d;
            }
        }
    }
}
