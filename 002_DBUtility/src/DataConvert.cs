using System;
using System.Data;
using Newtonsoft.Json;

namespace DBUtility
{
    /// <summary>
    /// 数据转换
    /// </summary>
    public static class DataConvert
    {
        public static string ChangeStr(object value)
        {
            return Convert.ToString(value);
        }

        public static int ChangeInt(object value)
        {
            int i;
            int.TryParse(Convert.ToString(value), out i);
            return i;
        }

        public static string ToString(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public static bool IsNullOrEmptyOrDBNull(object value)
        {
            return value == null || value == DBNull.Value || value.ToString() == "";
        }

        public static DataTable JsonStrToDatatable(string json)
        {
            return JsonConvert.DeserializeObject<DataTable>(json);
        }

        /// <summary>
        /// 解密(密钥不在源码中，解不出时为空)
        /// </summary>
        public static string DecryptString(string value)
        {
            return "";
        }
    }
}
