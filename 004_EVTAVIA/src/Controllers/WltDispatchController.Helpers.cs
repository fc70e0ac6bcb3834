using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public partial class WltDispatchController
    {
        /// <summary>
        /// The dispatch bill page shows how the account set dispatches (its dispatch bill mode).
        /// </summary>
        private void InitializeData()
        {
            ViewBag.DispatchBillMode = getWEBEditionName().GetDispatchBillMode(DBName);
        }

        private ActionResult JsonResult(string json)
        {
            return Content(json, "application/json");
        }

        /// <summary>
        /// The dispatch pages answer JSON text.
        /// </summary>
        private new static string ToJson(object data)
        {
            return JsonConvert.SerializeObject(data);
        }

        private bool IfLogined()
        {
            return !IsOverdue();
        }

        /// <summary>
        /// Back to the sign-in page (the notice is the page's to show).
        /// </summary>
        private RedirectToRouteResult ShowNotice(string message, string url)
        {
            return RedirectToAction("V_Login", "Login");
        }

        private string StorageUsers()
        {
            return LoginId;
        }

        private string StorageUserCode()
        {
            return LoginId;
        }

        private string StorageDbName()
        {
            return DBName;
        }

        private string StorageCompanyID()
        {
            return ZTCode;
        }

        private string ConStr()
        {
            return DBName;
        }

        private DbHelperSQLHolder dbconn
        {
            get { return new DbHelperSQLHolder(DBName); }
        }

        /// <summary>
        /// The dispatch kind the page asks for (DispatchType).
        /// </summary>
        private string Checkvchcode()
        {
            return Request["DispatchType"] ?? "";
        }

        /// <summary>
        /// The drivers of the dispatch bills (comma-separated ids) to tell about them.
        /// </summary>
        private DataTable GetMessageTargets(string billIds)
        {
            string[] ids = billIds.Split(',');
            List<SqlParameter> parameters = ids.Select((id, i) => new SqlParameter("@id" + i, id.Trim().Trim('\''))).ToList();
            string sql = "select distinct DriverUserID from tmWltDispatchBill where BillID in (" + string.Join(",", parameters.Select(p => p.ParameterName)) + ")";
            return DALHelper.Query(sql, parameters.ToArray()).Tables[0];
        }

        private static void WriteLog(object response, string method)
        {
            System.Diagnostics.Trace.TraceInformation(method);
        }

        private static void LogMention(string message)
        {
            System.Diagnostics.Trace.TraceWarning(message);
        }

        /// <summary>
        /// Nothing is kept between requests here that would need refreshing.
        /// </summary>
        private static void UpdateInfo()
        {
        }

        private static void Rows(ResponseData response, int count)
        {
            response.total = count;
        }

        private static void Rows(WebResResult response, int count)
        {
            response.Total = count;
        }

        private static void TTable(ResponseData response, DataTable table)
        {
            response.data = table;
        }

        private static void Tptypelist(WebResResult response, DataTable table)
        {
            response.Data = table;
        }

        private static void Error(ResponseData response, string message)
        {
            response.error = message;
        }

        private static void Error(WebResResult response, string message)
        {
            response.Error = message;
        }

        /// <summary>
        /// Text as the dispatch pages exchange it packed: Base64 of its UTF-8.
        /// </summary>
        private static string Encrypt(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? ""));
        }

        private static void Encrypt(WebResResult response, string text)
        {
            response.Data = Encrypt(text);
        }

        private static string DeEncrypt(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text ?? ""));
        }

        /// <summary>
        /// The text with its \uXXXX escapes turned back into characters.
        /// </summary>
        private static string EUnicode(string text)
        {
            return System.Text.RegularExpressions.Regex.Unescape(text ?? "");
        }

        /// <summary>
        /// The account set's database helper under the name the dispatch pages use.
        /// </summary>
        private class DbHelperSQLHolder : DBUtility.DbHelperSQL
        {
            public DbHelperSQLHolder(string dbName) : base(dbName)
            {
            }
        }
    }

    /// <summary>
    /// The car-load plans of the dispatch bills (tmWltDispatchBill and its lines) and the numbering of new bills.
    /// </summary>
    public class WltDispatchBLL
    {
        private readonly string dbName;

        public WltDispatchBLL(string dbName)
        {
            this.dbName = dbName;
        }

        /// <summary>
        /// The plans of the bills (a quoted, comma-separated list) of a dispatch kind.
        /// </summary>
        public DataTable GetLoadPlanTable(string dispatchType, string billIds, string connection, string checkType)
        {
            return new DBUtility.DbHelperSQL(dbName).Query("select * from tmWltDispatchBill where DispatchType=@type and BillID in (" + billIds + ")", new SqlParameter("@type", dispatchType ?? "")).Tables[0];
        }

        /// <summary>
        /// A new waybill number: YD and the time to the millisecond.
        /// </summary>
        public string CreateMasterCode()
        {
            return "YD" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>
        /// The stowage of the bills (a quoted, comma-separated list).
        /// </summary>
        public DataTable GetStowageTable(string dispatchType, string billIds, string connection)
        {
            return new DBUtility.DbHelperSQL(dbName).Query("select * from tmWltDispatchBill where DispatchType=@type and BillID in (" + billIds.TrimEnd(',') + ")", new SqlParameter("@type", dispatchType ?? "")).Tables[0];
        }

        /// <summary>
        /// The line of a waybill for one bill.
        /// </summary>
        public string GetDetailInsertSql(string dispatchType, string planCode, string billId, string masterCode, int isTransfer, int lineNo, string specific, string stowageCode)
        {
            Func<string, string> text = v => "'" + (v ?? "").Replace("'", "''") + "'";
            return "insert into tmWltDispatchBillDetail(MasterCode, LineNo, DispatchType, PlanCode, BillID, IsTransfer, Specific, StowageCode) values("
                + text(masterCode) + "," + lineNo + "," + text(dispatchType) + "," + text(planCode) + "," + text(billId) + "," + isTransfer + "," + text(specific) + "," + text(stowageCode) + ");";
        }
    }

    /// <summary>
    /// The bills of a dispatch kind already taken (dtBillID: their BillID column).
    /// </summary>
    public class BillIdMatcher
    {
        public DataTable dtBillID { get; set; }

        public bool HasBillId(WltDispatchController.CarLoadBillIndex bill)
        {
            return dtBillID != null && dtBillID.Rows.Cast<DataRow>().Any(r => Convert.ToString(r[0]) == bill.vchcode);
        }
    }

    public enum WebStatusCode
    {
        Fail = 0,
        Success = 1
    }

    /// <summary>
    /// The state the distance pages are fetched into: the addresses, pages of fifty, and each page's answer.
    /// </summary>
    public class DispatchState
    {
        public List<WltDispatchController.CusAddress> endPoint { get; set; }
        public WltDispatchController Owner { get; set; }
        public string startPoint { get; set; }
        public WebResResult WebResult { get; set; }
        public int pageSize { get; set; }
        public Dictionary<int, WltDispatchController.ActualDistance> list { get; set; }
    }

    /// <summary>
    /// Fetches the distances from the start to one page of addresses through the distance service.
    /// </summary>
    public class DistanceFetchTask
    {
        public DispatchState FetchState { get; set; }
        public int taskIndex { get; set; }

        public void FetchDistancePage()
        {
            try
            {
                string addresses = string.Join("|", FetchState.endPoint.Skip(taskIndex * FetchState.pageSize).Take(FetchState.pageSize).Select(a => a.Address));
                WltDispatchController.ActualDistance answer = JsonConvert.DeserializeObject<WltDispatchController.ActualDistance>(FetchState.Owner.HttpRespor(FetchState.startPoint, addresses));
                lock (FetchState.list)
                {
                    FetchState.list[taskIndex] = answer;
                }
            }
            catch (Exception)
            {
                FetchState.WebResult.StatusCode = (int)WebStatusCode.Fail;
            }
        }
    }

    /// <summary>
    /// Finds the point at the nearest (or farthest) distance.
    /// </summary>
    public class DistanceCandidate
    {
        public int maxOrMinVal { get; set; }

        public bool MatchesDistance(WltDispatchController.RoutePoint point)
        {
            return point.Actualdistance == maxOrMinVal;
        }
    }

    /// <summary>
    /// The car-load bill print: its head, the row count and the pages of rows.
    /// </summary>
    public class CusResponse
    {
        public CusResponse(DataTable head, int total, List<object> pages)
        {
            this.head = head;
            this.total = total;
            this.pages = pages;
        }

        public DataTable head { get; set; }
        public int total { get; set; }
        public List<object> pages { get; set; }
    }

    public static class ComMethod
    {
        public static string SendJsonResult(object response)
        {
            return JsonConvert.SerializeObject(response);
        }

        public static string getErrorMessage(Exception ex)
        {
            return ex.Message;
        }

        public static string GetPostValue(string name)
        {
            return System.Web.HttpContext.Current.Request.Form[name] ?? "";
        }

        public static DataTable JSON2DataTable(string json)
        {
            return string.IsNullOrEmpty(json) ? new DataTable() : JsonConvert.DeserializeObject<DataTable>(json);
        }

        public static int CastInt(object value)
        {
            return Convert.ToInt32(value);
        }

        public static string CastStr(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>
        /// The names the dispatch pages post their values under.
        /// </summary>
        public static class EPS
        {
            public const string ERes1638753486 = "inStorageDetailList";
        }
    }

    /// <summary>
    /// The dispatch pages' SQL texts (not in the source: empty).
    /// </summary>
    public static class T
    {
        public static class Zibs
        {
            public static readonly SqlText GetInitDispatchBillSet = new SqlText();
            public static readonly SqlText GetDispatchImgByVchcode_set = new SqlText();
            public static readonly SqlText GetDispatchImgByVchcode = new SqlText();
        }

        public class SqlText
        {
            public readonly TableText dml = new TableText();

            public string GetSql()
            {
                return "";
            }
        }

        public class TableText
        {
            /// <summary>
            /// The first row's value in the column; "" for no rows.
            /// </summary>
            public string GetString(DataTable table, int column)
            {
                return table.Rows.Count == 0 ? "" : Convert.ToString(table.Rows[0][column]);
            }
        }
    }
}
