using System;

namespace DBUtility
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public static class StringHelper
    {
        public static string ObjectToString(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public static string JoinString(string str, string append)
        {
            return string.Concat(str, append);
        }

        public static string JoinStr(string[] values)
        {
            return string.Concat(values);
        }

        public static string AddStringEnd(string str, string end)
        {
            return str + end;
        }

        public static int StrToInt(string value)
        {
            int i;
            int.TryParse(value, out i);
            return i;
        }

        public static bool IsNullOrEmpty(object value)
        {
            return string.IsNullOrEmpty(ObjectToString(value));
        }

        /// <summary>
        /// 审核人附加条件；无附加条件时为空
        /// </summary>
        public static string GetAuditOperator(string name, string userId)
        {
            return "";
        }

        /// <summary>
        /// 用户所在账套
        /// </summary>
        public static string GetButtomDbName(string userId)
        {
            return userId;
        }
    }
}
