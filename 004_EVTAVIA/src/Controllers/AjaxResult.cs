/*
 * Turns controller outcomes into JSON for Ajax calls through Json.NET. AjaxResult carries a flag,
 * a code and a message, and AjaxListResult adds a total and a list of rows. AjaxTableResult keeps
 * fixed fields for result, code, message, success, total and a DataTable, plus a dictionary of
 * extra keys that the many named setters and properties fill. Values merges the fixed fields and
 * that dictionary into one map. ToJson and AjaxTableResultConverter both write that map, so a
 * direct call and any Json.NET serialization of the object give the same keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Ajax提交的 返回结果
    /// </summary>
    public class AjaxResult
    {
        /// <summary>
        /// These three go out as "result", "code" and "message". The members below them have no
        /// attribute and go out under their own names.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("result")]
        public bool Result { get; set; }
        [Newtonsoft.Json.JsonProperty("code")]
        public int Code { get; set; }
        [Newtonsoft.Json.JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>
        /// Each of these is a separate JSON key with no link to Result, Code or Message, so success
        /// and Result can disagree unless a caller sets both.
        /// </summary>
        public bool IsSuccess { get; set; }
        public int Succeed { get; set; }
        public bool success { get; set; }
        public int rcode { get; set; }
        public string rmsg { get; set; }

        /// <summary>
        /// The result as Json.NET writes it.
        /// </summary>
        public static string JsonNETResult(AjaxResult result)
        {
            // Uses default settings. An AjaxTableResult passed here goes through
            // AjaxTableResultConverter because of the attribute on that class, and a null result
            // gives the text "null".
            return JsonConvert.SerializeObject(result);
        }

        public static AjaxResult Error(Exception ex)
        {
            // Code stays 0 and the other flags keep their defaults. A null ex throws
            // NullReferenceException when Message is read.
            return new AjaxResult { Result = false, success = false, Message = ex.Message };
        }
    }

    /// <summary>
    /// 表列数据-Ajax返回结果
    /// </summary>
    public class AjaxListResult<T> : AjaxResult
    {
        /// <summary>
        /// Starts as an empty list, so "rows" is written as [] unless the setter assigns null.
        /// </summary>
        private List<T> _List = new List<T>();
        [Newtonsoft.Json.JsonProperty("total")]
        public int Total { get; set; }
        [Newtonsoft.Json.JsonProperty("rows")]
        public List<T> List
        {
            get { return _List; }
            set { _List = value; }
        }
        /// <summary>
        /// Has no attribute, so it is written under the key "data" next to "rows".
        /// </summary>
        public object data { get; set; }
        /// <summary>
        /// An alias for Total. Ignoring it leaves Total as the only member that writes the "total"
        /// key.
        /// </summary>
        [JsonIgnore]
        public int total
        {
            get { return Total; }
            set { Total = value; }
        }

    }

    /// <summary>
    /// 表Table-Ajax返回结果
    /// </summary>
    [JsonConverter(typeof(AjaxTableResultConverter))]
    public class AjaxTableResult<T> : AjaxResult, IAjaxTableValues
    {
        /// <summary>
        /// Total and dTable fill the "total" and "rows" entries of Values, but a same-named key in
        /// _values replaces them there.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("total")]
        public int Total { get; set; }
        [Newtonsoft.Json.JsonProperty("rows")]
        public DataTable dTable { get; set; }

        /// <summary>
        /// Values the controllers set under their own names; they go out on the wire under those names.
        /// </summary>
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>
        /// Returns null both when the key is absent and when null was stored under it, so a caller
        /// cannot tell the two cases apart.
        /// </summary>
        private object Get(string name)
        {
            object value;
            return _values.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// Plain factory; the new object has success false, Total 0, a null table and no extra
        /// keys.
        /// </summary>
        public static AjaxTableResult<T> Create()
        {
            return new AjaxTableResult<T>();
        }

        public Dictionary<string, object> Values()
        {
            // Fixed fields go in first. Inherited IsSuccess, Succeed, rcode and rmsg are never
            // added, and neither are RetData and result, so none of them reach the JSON.
            Dictionary<string, object> all = new Dictionary<string, object>();
            all["result"] = Result;
            all["code"] = Code;
            all["message"] = Message;
            all["success"] = success;
            all["total"] = Total;
            all["rows"] = dTable;
            // Keys in _values overwrite the fixed ones. For example, Add("total", 7) with Total 3
            // writes "total": 7, and setting rows to a list writes that list in place of dTable.
            foreach (KeyValuePair<string, object> pair in _values)
            {
                all[pair.Key] = pair.Value;
            }
            return all;
        }

        public string ToJson()
        {
            // Uses default settings, which match what the converter gives under a default
            // JsonSerializer.
            return JsonConvert.SerializeObject(Values());
        }
        public string ToJsonString() { return ToJson(); }
        public string toJSONString() { return ToJson(); }
        public string ToJSON() { return ToJson(); }
        public string JsonSerializer() { return ToJson(); }
        /// <summary>
        /// All five aliases and ToString return the same JSON, so string formatting of the object
        /// also yields its payload.
        /// </summary>
        public override string ToString() { return ToJson(); }

        /// <summary>
        /// Read-only view of dTable. It is not part of Values, so it is not written as its own key.
        /// </summary>
        public DataTable RetData { get { return dTable; } }
        /// <summary>
        /// Created once per object and never placed in Values, so its contents are not written by
        /// ToJson or the converter.
        /// </summary>
        public AjaxTablePart result { get; } = new AjaxTablePart();

        public int total { get { return Total; } set { Total = value; } }
        /// <summary>
        /// Writes _values["rows"], which overrides dTable in the output. Rows with a capital letter
        /// is a separate key because dictionary keys are case-sensitive.
        /// </summary>
        public object rows { get { return Get("rows"); } set { _values["rows"] = value; } }
        public object Rows { get { return Get("Rows"); } set { _values["Rows"] = value; } }
        public object data { get { return Get("data"); } set { _values["data"] = value; } }
        public object aaData { get { return Get("aaData"); } set { _values["aaData"] = value; } }
        public object dataList { get { return Get("dataList"); } set { _values["dataList"] = value; } }
        public object tabelData { get { return Get("tabelData"); } set { _values["tabelData"] = value; } }
        public object tabledata { get { return Get("tabledata"); } set { _values["tabledata"] = value; } }
        public object TableData { get { return Get("TableData"); } set { _values["TableData"] = value; } }
        public object Lists { get { return Get("Lists"); } set { _values["Lists"] = value; } }
        /// <summary>
        /// Each property stores whatever object is given under its own exact name. Nothing converts
        /// the values to numbers or flags.
        /// </summary>
        public object iTotalRecords { get { return Get("iTotalRecords"); } set { _values["iTotalRecords"] = value; } }
        public object iTotalDisplayRecords { get { return Get("iTotalDisplayRecords"); } set { _values["iTotalDisplayRecords"] = value; } }
        public object totalCount { get { return Get("totalCount"); } set { _values["totalCount"] = value; } }
        public object totalcount { get { return Get("totalcount"); } set { _values["totalcount"] = value; } }
        public object totalRows { get { return Get("totalRows"); } set { _values["totalRows"] = value; } }
        public object TableCount { get { return Get("TableCount"); } set { _values["TableCount"] = value; } }
        public object records { get { return Get("records"); } set { _values["records"] = value; } }
        public object recordsTotal { get { return Get("recordsTotal"); } set { _values["recordsTotal"] = value; } }
        public object recordsFiltered { get { return Get("recordsFiltered"); } set { _values["recordsFiltered"] = value; } }
        public object totalPages { get { return Get("totalPages"); } set { _values["totalPages"] = value; } }
        public object totalRecord { get { return Get("totalRecord"); } set { _values["totalRecord"] = value; } }
        public object totalResultsCount { get { return Get("totalResultsCount"); } set { _values["totalResultsCount"] = value; } }
        public object pageSize { get { return Get("pageSize"); } set { _values["pageSize"] = value; } }
        public object pager { get { return Get("pager"); } set { _values["pager"] = value; } }
        public object msg { get { return Get("msg"); } set { _values["msg"] = value; } }
        public object State { get { return Get("State"); } set { _values["State"] = value; } }
        /// <summary>
        /// Writes the key "Success", which is separate from the inherited "success" flag, so both
        /// can appear in the JSON with different values.
        /// </summary>
        public object Success { get { return Get("Success"); } set { _values["Success"] = value; } }
        public object flag { get { return Get("flag"); } set { _values["flag"] = value; } }
        public object bStatus { get { return Get("bStatus"); } set { _values["bStatus"] = value; } }
        public object canrun { get { return Get("canrun"); } set { _values["canrun"] = value; } }
        public object hasMore { get { return Get("hasMore"); } set { _values["hasMore"] = value; } }
        public object hasNext { get { return Get("hasNext"); } set { _values["hasNext"] = value; } }
        public object hasNextPage { get { return Get("hasNextPage"); } set { _values["hasNextPage"] = value; } }
        public object isLoadCompleted { get { return Get("isLoadCompleted"); } set { _values["isLoadCompleted"] = value; } }
        public object footer { get { return Get("footer"); } set { _values["footer"] = value; } }
        public object bReportProcessFlag { get { return Get("bReportProcessFlag"); } set { _values["bReportProcessFlag"] = value; } }
        public object MaxVer { get { return Get("MaxVer"); } set { _values["MaxVer"] = value; } }

        /// <summary>
        /// A table becomes the rows, a flag the success, a number the total, anything else the data.
        /// </summary>
        public void Add(object value)
        {
            // The type checks run in this order on the boxed value. Add(table) sets the rows,
            // Add(true) sets success and Add(42) sets Total to 42.
            if (value is DataTable)
            {
                dTable = (DataTable)value;
            }
            else if (value is bool)
            {
                success = (bool)value;
            }
            else if (value is int)
            {
                // Matches only a boxed int. A long or decimal count such as 42L falls through and
                // is stored as data.
                Total = (int)value;
            }
            else
            {
                // Null and every other type end up here, replacing any earlier "data" entry.
                _values["data"] = value;
            }
        }
        /// <summary>
        /// Both overloads write any key and overwrite an existing one, including fixed keys such as
        /// "success" or "total". A null name throws ArgumentNullException.
        /// </summary>
        public void Add(string name, object value) { _values[name] = value; }
        public void AddExtColumn(string name, object value) { _values[name] = value; }

        private void SetRowsValue(object value)
        {
            // A DataTable goes to dTable and anything else, including null, goes to
            // _values["rows"]. Once a non-table is stored there, later tables set dTable but the
            // stored value still wins in Values.
            if (value is DataTable)
            {
                dTable = (DataTable)value;
            }
            else
            {
                _values["rows"] = value;
            }
        }
        public void SetRows(object value) { SetRowsValue(value); }
        public void SetTable(object value) { SetRowsValue(value); }
        public void SetTableData(object value) { SetRowsValue(value); }
        public void SetData(object value) { SetRowsValue(value); }
        public void SetSource(object value) { SetRowsValue(value); }
        public void Set(object value) { SetRowsValue(value); }
        public void setValues(object value) { SetRowsValue(value); }
        public void Init(object value) { SetRowsValue(value); }
        public void Fill(object value) { SetRowsValue(value); }
        public void build(object value) { SetRowsValue(value); }
        public void draw(object value) { SetRowsValue(value); }
        public void PushData(object value) { SetRowsValue(value); }
        public void PushDT(object value) { SetRowsValue(value); }
        public void AddData(object value) { SetRowsValue(value); }

        /// <summary>
        /// Convert.ToInt32 turns null into 0 and "12" into 12, and it rounds 2.5 to 2 and 3.5 to 4.
        /// Text that is not a number throws FormatException, and a value outside the int range
        /// throws OverflowException.
        /// </summary>
        public void SetTotal(object count) { Total = Convert.ToInt32(count); }
        public void SetRecordCount(object count) { Total = Convert.ToInt32(count); }
        public void SetDataCount(object count) { Total = Convert.ToInt32(count); }
        public void SetCount(object count) { Total = Convert.ToInt32(count); }
        public void SetPages(object count) { Total = Convert.ToInt32(count); }
        public void setTotalRowCount(object count) { Total = Convert.ToInt32(count); }
        public void SetRowsCount(object count) { Total = Convert.ToInt32(count); }
        public void SetRecordSize(object count) { Total = Convert.ToInt32(count); }
        public void SetTotalRecords(object count) { Total = Convert.ToInt32(count); }
        public void AddDataCount(object count) { Total = Convert.ToInt32(count); }
        public void PushNumber(object count) { Total = Convert.ToInt32(count); }

        /// <summary>
        /// All five write the inherited success flag. The four after them store flags under fixed
        /// keys in _values instead.
        /// </summary>
        public void SetSuccess(bool value) { success = value; }
        public void SetIsSuccess(bool value) { success = value; }
        public void SetIsSussess(bool value) { success = value; }
        public void Sucess(bool value) { success = value; }
        public void SetBack(bool value) { success = value; }
        public void SetHaveData(bool value) { _values["haveData"] = value; }
        /// <summary>
        /// Uses the same "hasNext" key as the hasNext property, so the later write wins.
        /// </summary>
        public void SetHasNext(bool value) { _values["hasNext"] = value; }
        public void SetIsEdit(bool value) { _values["isEdit"] = value; }
        public void PushRight(bool value) { _values["right"] = value; }
    }

    /// <summary>
    /// The nested "result" block some pages read: data tables, a success flag and paging values.
    /// </summary>
    public class AjaxTablePart
    {
        /// <summary>
        /// The list and the dictionary are created once and have no setters, so callers fill them
        /// in place.
        /// </summary>
        public List<object> data { get; } = new List<object>();
        public bool IsSuccess { get; set; }
        public Dictionary<string, object> page { get; } = new Dictionary<string, object>();
    }

    public interface IAjaxTableValues
    {
        /// <summary>
        /// The converter handles any type that implements this interface and writes whatever map
        /// Values returns.
        /// </summary>
        Dictionary<string, object> Values();
    }

    /// <summary>
    /// Writes an AjaxTableResult as its values, so Json.NET and ToJson give the same text.
    /// </summary>
    public class AjaxTableResultConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Uses IsAssignableFrom, so derived types and other implementers of IAjaxTableValues
            // also qualify.
            return typeof(IAjaxTableValues).IsAssignableFrom(objectType);
        }
        public override bool CanRead
        {
            // Returning false makes Json.NET deserialize these types without the converter, so
            // ReadJson is not reached in that path.
            get { return false; }
        }
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
        public override void WriteJson(JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            // Serializes the map with the calling serializer, so that serializer's settings and
            // converters apply to the values, such as the DataTable in "rows".
            serializer.Serialize(writer, ((IAjaxTableValues)value).Values());
        }
    }
}
