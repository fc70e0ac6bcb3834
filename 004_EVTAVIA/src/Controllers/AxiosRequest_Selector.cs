/*
 * Holds request and response shapes for paged data calls. AxiosRequest_Selector carries the page
 * number, page size, parent id, search text and a few flags bound from a request. ResponseData is
 * a response object with many overlapping fields, so one class can answer clients that expect
 * different key names. Its setter helpers each write exactly one field or one pair of fields, and
 * ViewData returns the same instance so calls can be chained.
 */
using System.Web;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 前段数据分页DataTables-Begin
    /// </summary>
    public class AxiosRequest_Selector
    {

        /// <summary>
        /// The attributes repeat the property names, so the JSON keys keep this exact casing when
        /// written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Page")]
        public int Page { get; set; }

        [Newtonsoft.Json.JsonProperty("PageSize")]
        public int PageSize { get; set; }

        [Newtonsoft.Json.JsonProperty("ParID")]
        public string ParID { get; set; }

        [Newtonsoft.Json.JsonProperty("SearchStr")]
        public string SearchStr { get; set; }

        [Newtonsoft.Json.JsonProperty("IsOnlyData")]
        public string IsOnlyData { get; set; }

        /// <summary>
        /// These have no attribute and are written under their own names. PageIndex is a separate
        /// value from Page, and nothing here copies one into the other.
        /// </summary>
        public int PageIndex { get; set; }
        public string KeyName { get; set; }
        public string DoPerson { get; set; }
        public string flagID { get; set; }
    }

    public class ResponseData
    {
        /// <summary>
        /// Only these four carry attributes. The rest are written under their own names, so case
        /// pairs such as data/Data, total/Total and code/Code appear as separate keys.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("errorcode")]
        public int errorcode { get; set; }

        [Newtonsoft.Json.JsonProperty("data")]
        public System.Data.DataTable data { get; set; }

        [Newtonsoft.Json.JsonProperty("total")]
        public int total { get; set; }

        [Newtonsoft.Json.JsonProperty("error")]
        public string error { get; set; }

        public object rows { get; set; }
        public int page { get; set; }
        public int Code { get; set; }
        public string Msg { get; set; }
        public int status { get; set; }
        public string info { get; set; }
        public string Message { get; set; }
        public object ContentData { get; set; }
        public int DataType { get; set; }
        public int cRows { get; set; }
        public int code { get; set; }
        public int result { get; set; }
        public string msg { get; set; }
        public int ServiceResultInfoID { get; set; }
        public object Data { get; set; }
        public int Total { get; set; }
        public bool State { get; set; }
        public string message { get; set; }
        public int IsUpdate { get; set; }
        public int state { get; set; }
        public string error_message { get; set; }

        public bool success { get; set; }
        public bool isSuccess { get; set; }
        public bool IsSuccess { get; set; }
        public int TotalRecords { get; set; }
        public int total_count { get; set; }
        public int totalCount { get; set; }
        public object content { get; set; }
        public string extra { get; set; }
        public int count { get; set; }
        public int Tag { get; set; }
        public object Result { get; set; }
        public int ResponseCode { get; set; }
        public string ResponseMessage { get; set; }
        public object ResponseJsonData { get; set; }
        public object Datas { get; set; }
        public string ErrMsg { get; set; }

        public void SetIsSuccess(bool value)
        {
            // Sets only IsSuccess. The success and isSuccess fields keep their own values.
            IsSuccess = value;
        }

        public void SetAffectRow(int rows)
        {
            // Writes Total, which goes out as "Total". ViewData and SetRowCount write the
            // lowercase total, which goes out as "total".
            Total = rows;
        }

        public void SetFailed(string code)
        {
            // The code argument is stored as the message text, and errorcode is left unchanged.
            success = false;
            Message = code;
        }
        /// <summary>
        /// Has no setter but is still written as a nested "Properties" object. AddProperty
        /// overwrites an existing name.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, object> Properties { get; } = new System.Collections.Generic.Dictionary<string, object>();

        public void AddProperty(string name, object value)
        {
            Properties[name] = value;
        }

        public void SetError(System.Exception ex)
        {
            error = ex.Message;
        }

        public static ResponseData GetSuccess()
        {
            // Sets success and IsSuccess to true. isSuccess stays false, and every other field
            // keeps its default.
            return new ResponseData { success = true, IsSuccess = true };
        }

        public static ResponseData Instence()
        {
            return new ResponseData();
        }

        /// <summary>
        /// The rows (and their total) as the page shows them.
        /// </summary>
        public ResponseData ViewData(System.Data.DataTable table, int count)
        {
            // Sets the lowercase data and total pair and returns this instance so calls can be
            // chained.
            data = table;
            total = count;
            return this;
        }

        public ResponseData ViewData(System.Data.DataTable table)
        {
            // The total is taken from the table's own row count, so a table of 25 rows gives total
            // 25. A null table throws NullReferenceException.
            return ViewData(table, table.Rows.Count);
        }

        public void Error(string message)
        {
            // Error and SetMessage both write the error field. Message and msg are not touched.
            error = message;
        }

        public void SetCode(int code)
        {
            errorcode = code;
        }

        public void SetData(System.Data.DataTable table)
        {
            data = table;
        }

        public void SetRowCount(int count)
        {
            total = count;
        }

        public void SetMessage(string message)
        {
            error = message;
        }
    }
}
