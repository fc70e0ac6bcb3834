/*
 * Defines Json.NET result shapes for document operations, document lists, content, image uploads
 * and file content. Each one is plain settable properties, several renamed on the wire through
 * JsonProperty attributes.
 */
using System.Web;
using System.Data;
using Newtonsoft.Json;
namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 922-单据处理-返回结果 
    /// </summary>
    public class DocumentResult
    {
        [Newtonsoft.Json.JsonProperty("result")]
        public string result { get; set; }
    }

    /// 922-单据处理-返回结果 
    public class DocumentReturnResult<T> : DocumentResult
    {

        /// <summary>
        /// success and error carry attributes. The remaining members are written under their own
        /// names, so isSuccess and issuccess are separate keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("success")]
        public bool success { get; set; }

        [Newtonsoft.Json.JsonProperty("error")]
        public string error { get; set; }

        public bool isSuccess { get; set; }
        public string msg { get; set; }
        public bool status { get; set; }
        public string data { get; set; }
        public bool issuccess { get; set; }
        public string content { get; set; }
    }


    /// 926-单据列表-返回结果 
    public class DocumentList 
    {
        /// <summary>
        /// The table goes out under the key "result", while the second table goes out as "data".
        /// </summary>
        [Newtonsoft.Json.JsonProperty("result")]
        public DataTable DocTable { get; set; }

        public DataTable data { get; set; }
    }

    /// 927-内容数据-返回结果 
    public class ContentResult
    {        
        [Newtonsoft.Json.JsonProperty("result")]
        public string Result { get; set; }
    }

    /// <summary>
    /// 949-附件图片上传返回 
    /// </summary>
    public class UpLoadImgResult<T>
    {
        /// <summary>
        /// The width and height stay 0 unless set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status")]//返回值状态
        public string status { get; set; }
        [Newtonsoft.Json.JsonProperty("url")] //url为附件获取实体地址
        public string url { get; set; }
        [Newtonsoft.Json.JsonProperty("width")]
        public int width { get; set; }
        [Newtonsoft.Json.JsonProperty("height")]
        public int height { get; set; }
    }
    /// 958-附件数据-返回结果 
    public class FileContentResult<T> : ContentResult
    {
        /// <summary>
        /// This base is the ContentResult declared here, so the type carries only Result and
        /// FileDownloadName and is not an MVC action result.
        /// </summary>
        public string FileDownloadName { get; set; }
    }
}
