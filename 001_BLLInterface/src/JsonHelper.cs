using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BLL.Interface
{
    /// <summary>
    /// DataTable 与实体、JSON 之间的转换
    /// </summary>
    internal class JsonHelper
    {
        /// <summary>
        /// 日期按 yyyy-MM-dd HH:mm:ss 输出
        /// </summary>
        public static IsoDateTimeConverter GetTimeFormat()
        {
            return new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" };
        }

        public static IList<T> DataTableConverterList<T>(DataTable dt)
        {
            return JsonConvert.DeserializeObject<List<T>>(JsonConvert.SerializeObject(dt));
        }

        public List<T> DataTableToList<T>(DataTable dt)
        {
            return JsonConvert.DeserializeObject<List<T>>(JsonConvert.SerializeObject(dt));
        }
    }
}
