/*
 * Builds the result object that data-grid calls return. The JSON keys are errorcode, data, error,
 * total, success, errmsg and resultcode. Many ignored alias properties and setter methods read and
 * write the same three fields, ErrorCode, Error and Data, so callers can use whichever name they
 * know and the output keeps one set of keys. GetJsonByFill serializes the whole object with
 * default Json.NET settings.
 */
using System;
using EVTAVIA.Models.WebModel;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// PC端EasyUiDataGird本地化数据对接存储过程
    /// </summary>
    public class WebResResult
    {
        public WebResResult()
        {
            // A new result starts as a failure. ErrorCode and Total both take the numeric value of
            // EnumWebErroCode.Failed until a caller replaces them.
            ErrorCode = (int)EnumWebErroCode.Failed;
            // A bare object serializes as {}, so "data" is written as an empty object, not null,
            // until it is set.
            Data = new Object();
            Error = "";
            Total=(int)EnumWebErroCode.Failed;
        }
        [Newtonsoft.Json.JsonProperty("errorcode")]
        public int ErrorCode { get; set; }

        [Newtonsoft.Json.JsonProperty("data")]
        public Object Data { get; set; }


        [Newtonsoft.Json.JsonProperty("error")]
        public string Error { get; set; }

        [Newtonsoft.Json.JsonProperty("total")]
        public int Total { get; set; }

        [Newtonsoft.Json.JsonProperty("success")]
        public bool success { get; set; }

        /// <summary>
        /// Every JsonIgnore alias exists only for code. Ignoring them keeps data/Data and similar
        /// pairs from both claiming the same key.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string msg
        {
            get { return Error; }
            set { Error = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public object data
        {
            get { return Data; }
            set { Data = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public int StatusCode
        {
            get { return ErrorCode; }
            set { ErrorCode = value; }
        }

        public static WebResResult Instance()
        {
            return new WebResResult();
        }

        [Newtonsoft.Json.JsonIgnore]
        public int Code
        {
            get { return ErrorCode; }
            set { ErrorCode = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public string Msg
        {
            get { return Error; }
            set { Error = value; }
        }

        /// <summary>
        /// ErrMsg is separate from Error. SetErrMsg and setErrMsg write "errmsg", while err,
        /// setMessage and the message aliases write "error".
        /// </summary>
        [Newtonsoft.Json.JsonProperty("errmsg")]
        public string ErrMsg { get; set; }

        /// <summary>
        /// Written with default settings, so the enum goes out as its number, and 0 when it is left
        /// unset.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("resultcode")]
        public TDO.ResultCodes ResultCode { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public string ResultMsg
        {
            get { return Error; }
            set { Error = value; }
        }

        public string GetJsonByFill()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public void setCode(int code)
        {
            ErrorCode = code;
        }

        public void setDataRows(object data)
        {
            Data = data;
        }

        public void setRecordsTotal(int total)
        {
            Total = total;
        }

        public void setMessage(string message)
        {
            Error = message;
        }

        [Newtonsoft.Json.JsonIgnore]
        public int resultCode
        {
            get { return ErrorCode; }
            set { ErrorCode = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public string resultMsg
        {
            get { return Error; }
            set { Error = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public object bonusData
        {
            get { return Data; }
            set { Data = value; }
        }

        public void SetErrMsg(string message)
        {
            ErrMsg = message;
        }

        public void setErrMsg(string message)
        {
            ErrMsg = message;
        }

        [Newtonsoft.Json.JsonIgnore]
        public int code
        {
            get { return ErrorCode; }
            set { ErrorCode = value; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public string label
        {
            get { return Error; }
            set { Error = value; }
        }

        /// <summary>
        /// Despite its type and name, this reads and writes ErrorCode, not the success flag.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int IsSuccess
        {
            get { return ErrorCode; }
            set { ErrorCode = value; }
        }

        /// <summary>
        /// FailCode is 0 and SuccessCode is 1.
        /// </summary>
        public enum ResCode
        {
            FailCode = 0,
            SuccessCode = 1
        }

        public void err(string message)
        {
            Error = message;
        }

    }
}
