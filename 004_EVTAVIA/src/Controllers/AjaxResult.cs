using System.Collections.Generic;
using System.Data;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Ajax提交的 返回结果
    /// </summary>
    public class AjaxResult
    {
        [Newtonsoft.Json.JsonProperty("result")]
        public bool Result { get; set; }
        [Newtonsoft.Json.JsonProperty("code")]
        public int Code { get; set; }
        [Newtonsoft.Json.JsonProperty("message")]
        public string Message { get; set; }
    }

    /// <summary>
    /// 表列数据-Ajax返回结果
    /// </summary>
    public class AjaxListResult<T> : AjaxResult
    {
        /// <summary>
        /// The list is created up front, so "rows" serializes as [] instead of null when nothing is
        /// added.
        /// </summary>
        private List<T> _List = new List<T>();
        [Newtonsoft.Json.JsonProperty("total")]
        public int Total { get; set; }
        /// <summary>
        /// This property is named List but goes out on the wire as "rows", to sit beside "total".
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rows")]
        public List<T> List
        {
            get { return _List; }
            set { _List = value; }
        }

    }

    /// <summary>
    /// 表Table-Ajax返回结果
    /// </summary>
    public class AjaxTableResult<T> : AjaxResult
    {
        [Newtonsoft.Json.JsonProperty("total")]
        public int Total { get; set; }
        /// <summary>
        /// Same "total"/"rows" shape as AjaxListResult, but the rows are a DataTable, which
        /// Newtonsoft.Json writes as an array of row objects.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rows")]
        public DataTable dTable { get; set; }
    }
}
