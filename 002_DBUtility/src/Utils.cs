using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DBUtility
{
    /// <summary>
    /// 通用转换与判断
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 系统设置表名(名字不在源码中)
        /// </summary>
        public static readonly string Loginkeyll = "";

        /// <summary>
        /// 价格类型表名(名字不在源码中)
        /// </summary>
        public static readonly string Lm_OA_Price = "";

        public static DataTable NewTable()
        {
            return new DataTable();
        }

        public static string ObjectToStr(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public static int ObjectToInt(object value)
        {
            int i;
            int.TryParse(ObjectToStr(value), out i);
            return i;
        }

        public static int StrToInt(object value)
        {
            return ObjectToInt(value);
        }

        public static bool IsEmpty(object value)
        {
            return ObjectToStr(value).Trim() == "";
        }

        public static bool IsNotEmptyOrNull(object value)
        {
            return !IsEmpty(value);
        }

        public static bool StrEqu(string a, string b)
        {
            return string.Equals(a, b);
        }

        public static new bool Equals(object a, object b)
        {
            return ObjectToStr(a) == ObjectToStr(b);
        }

        public static bool inGet(object value, string[] values)
        {
            return values.Contains(ObjectToStr(value));
        }

        /// <summary>
        /// 对象属性值(字符串)
        /// </summary>
        public static string GetModelPropertyStr(object model, string name)
        {
            PropertyInfo p = model == null ? null : model.GetType().GetProperty(name);
            return p == null ? "" : ObjectToStr(p.GetValue(model, null));
        }

        public static string GetModelPwByDicKey(object model, string key)
        {
            return GetModelPropertyStr(model, key);
        }

        /// <summary>
        /// 把全局条件放进语句的 {0} 处
        /// </summary>
        public static string ReplaceGlobalWhere(string sql, string where)
        {
            return sql.Replace("{0}", where);
        }

        public static string ConvertSQL(string dbName)
        {
            return dbName;
        }

        public static DataTable GetDataTableBySQL(string dbName, string sql)
        {
            return DbHelperSQL.Query(dbName, sql).Tables[0];
        }

        public static int ExecuteSQL(string dbName, string sql)
        {
            return DbHelperSQL.ExecuteSql(dbName, sql);
        }

        public static DateTime GetSqlDateTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// 追加 and 条件
        /// </summary>
        public static StringBuilder And(StringBuilder sql, string prefix, string filter)
        {
            sql.Append(prefix);
            if (!string.IsNullOrEmpty(filter))
            {
                sql.Append(" and ").Append(filter);
            }
            return sql;
        }
    }
}
