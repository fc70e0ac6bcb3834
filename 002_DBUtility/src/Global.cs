using System;
using System.Security.Cryptography;
using System.Text;

namespace DBUtility
{
    /// <summary>
    /// 全局函数
    /// </summary>
    public static class Global
    {
        public static bool IsNotNullOrEmptyOrZero(string value)
        {
            return !string.IsNullOrEmpty(value) && value != "0";
        }

        /// <summary>
        /// 日期文本转成 yyyy-MM-dd
        /// </summary>
        public static string Fun_StrTo20150101(string value)
        {
            return DateTime.TryParse(value, out DateTime d) ? d.ToString("yyyy-MM-dd") : value;
        }

        public static int Fun_StrToInt32(object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static string Fun_Con_2(params string[] parts)
        {
            return string.Concat(parts);
        }

        public static string Fun_Replace(string value, string oldValue, string newValue)
        {
            return value.Replace(oldValue, newValue);
        }

        /// <summary>
        /// 拼出语句
        /// </summary>
        public static string Fun_Replace(string login, params object[] parts)
        {
            return string.Concat(parts);
        }

        /// <summary>
        /// 签名原文：前缀后接各参数
        /// </summary>
        public static string QuSign(string prefix, string[] keys)
        {
            return prefix + string.Concat(keys);
        }

        /// <summary>
        /// MD5 签名(32位小写)
        /// </summary>
        public static string MD5SignType(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
