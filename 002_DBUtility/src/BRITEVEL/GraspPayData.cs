/*
 * Collects request fields in a SortedDictionary keyed by name, so ToJson always emits keys in the
 * dictionary's sorted order. GraspPayPost depends on this ordering to get a stable JSON string for
 * its signature.
 */
using System.Security.Cryptography;
using System.Web;
using System.Collections.Generic;


namespace BRITEVEL
{
    /// <summary>
    /// 平台加密辅助类
    /// </summary>
    public class GraspPayData
    {
        private SortedDictionary<string, object> m_values = new SortedDictionary<string, object>();

        public GraspPayData() {}

        /// <summary>
        /// 字典赋值
        /// </summary>
        /// <param name="key">字段名</param>
        /// <param name="value">字段值</param>
        public void SetValue(string key, object value)
        {
            // Indexer assignment overwrites an existing key instead of throwing; a null key throws
            // ArgumentNullException.
            m_values[key] = value;
        }

        /// <summary>
        /// 字段取值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public object GetValue(string key)
        {
            object o = null;
            // A missing key returns null instead of throwing, so a missing key and a stored null
            // look the same to the caller.
            m_values.TryGetValue(key, out o);
            return o;
        }

        /// <summary>
        /// 返回JSON格式的字符串
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            // Json.NET writes the dictionary as one JSON object, with keys in sorted order.
            string jsonStr = Newtonsoft.Json.JsonConvert.SerializeObject(m_values);
            return jsonStr;
        }

      

      
    }
}
