using System;
using System.Configuration;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Mvc;
using DBUtility;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public static class PublicMethod
    {
        public static string GetQueryString(string name)
        {
            return HttpContext.Current.Request.QueryString[name] ?? "";
        }

        public static string DataTableToJson(DataTable dt)
        {
            return JsonConvert.SerializeObject(dt);
        }
    }

    /// <summary>
    /// Purchase orders (purchase_order) of an organisation.
    /// </summary>
    public static class purchase_order
    {
        public static DataTable GetOrderProduceInfo(string orgCode, string orgName, string state)
        {
            return new DbHelperSQL(CurrentAccount.DBName).Query("select * from purchase_order where orgCode=@code and orgName=@name",
                new SqlParameter("@code", orgCode ?? ""), new SqlParameter("@name", orgName ?? "")).Tables[0];
        }
    }

    /// <summary>
    /// Supply stations (order_supply_station) of an organisation.
    /// </summary>
    public static class order_supply_station
    {
        public static DataTable GetProvideService(string orgCode, string orgName)
        {
            return GetSupplyStation(orgCode, orgName);
        }

        public static DataTable GetSupplyStation(string orgCode, string orgName)
        {
            return new DbHelperSQL(CurrentAccount.DBName).Query("select * from order_supply_station where orgCode=@code and orgName=@name",
                new SqlParameter("@code", orgCode ?? ""), new SqlParameter("@name", orgName ?? "")).Tables[0];
        }
    }

    public static class CacheHelper
    {
        /// <summary>
        /// The signed-in user's name.
        /// </summary>
        public static string GetUser()
        {
            HttpContext context = HttpContext.Current;
            return context == null || context.User == null ? "" : context.User.Identity.Name;
        }
    }

    /// <summary>
    /// The units (Unit) of the account set with their module settings.
    /// </summary>
    public static class cls_Role
    {
        public static DataTable Model_Unitid(HttpSessionStateBase session, string condition, ControllerContext context)
        {
            return ((BaseController)context.Controller).DALHelper.GetDataTable("select * from Unit where 1=1" + condition);
        }
    }

    public static class ComFuns
    {
        public static JsonResult ErrorJsonResult(Controller controller, string message)
        {
            return new JsonResult { Data = new { success = false, msg = message }, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        public static JsonResult SucessJsonResult(Controller controller)
        {
            return SucessJsonResult(controller, "");
        }

        public static JsonResult SucessJsonResult(Controller controller, string data)
        {
            return new JsonResult { Data = new { success = true, data = data }, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        public static string ShowErr(Exception ex)
        {
            return ex.Message;
        }
    }

    public static class Msg
    {
        public static class StatusCode
        {
            public const string SAVE_SUCCEED = "保存成功";
            public const string SAVE_FAILURE = "保存失败";
            public const string DEL_SUCCEED = "删除成功";
            public const string DEL_FAILURE = "删除失败";
        }
    }

    /// <summary>
    /// Attendance records entered by hand (wlt_AttendanceRecord).
    /// </summary>
    public class wlt_AttendanceRecordBLL
    {
        public bool SaveAttendanceData(string userId, string employeeId, string accessNum, string accessTime, string legal, int improve, string meno3,
            string meno1, string leaveType, string meno4, string meno5, string hours, string operatorName)
        {
            return new DbHelperSQL(CurrentAccount.DBName).ExecuteSql("insert into wlt_AttendanceRecord(UserID, EmployeeID, AccessNum, AccessTime, Legal, Improve, Meno1, Meno3, LeaveType, Meno4, Meno5, Hours, Operator)"
                + " values(@UserID, @EmployeeID, @AccessNum, @AccessTime, @Legal, @Improve, @Meno1, @Meno3, @LeaveType, @Meno4, @Meno5, @Hours, @Operator)",
                new SqlParameter("@UserID", userId ?? ""), new SqlParameter("@EmployeeID", employeeId ?? ""), new SqlParameter("@AccessNum", accessNum ?? ""),
                new SqlParameter("@AccessTime", accessTime ?? ""), new SqlParameter("@Legal", legal ?? ""), new SqlParameter("@Improve", improve),
                new SqlParameter("@Meno1", meno1 ?? ""), new SqlParameter("@Meno3", meno3 ?? ""), new SqlParameter("@LeaveType", leaveType ?? ""),
                new SqlParameter("@Meno4", meno4 ?? ""), new SqlParameter("@Meno5", meno5 ?? ""), new SqlParameter("@Hours", hours ?? ""),
                new SqlParameter("@Operator", operatorName ?? "")) > 0;
        }
    }

    /// <summary>
    /// The persons of the attendance machine (wlt_AttendancePerson).
    /// </summary>
    public class wlt_AttendancePersonBLL
    {
        public int InitlizationData(string[] ids, string[] names, string userId)
        {
            DbHelperSQL db = new DbHelperSQL(CurrentAccount.DBName);
            int count = 0;
            for (int i = 0; i < ids.Length; i++)
            {
                count += db.ExecuteSql("insert into wlt_AttendancePerson(LoginID, Name, UserID) values(@id, @name, @user)",
                    new SqlParameter("@id", ids[i]), new SqlParameter("@name", i < names.Length ? names[i] : ""), new SqlParameter("@user", userId ?? ""));
            }
            return count;
        }

        public int Delete(string loginId, string userId)
        {
            return new DbHelperSQL(CurrentAccount.DBName).ExecuteSql("delete from wlt_AttendancePerson where LoginID=@id", new SqlParameter("@id", loginId ?? ""));
        }
    }

    /// <summary>
    /// A record of an operation on a sale promotion.
    /// </summary>
    public class WLT_SWHJ_SALEPROMOTIONOPERATE
    {
        public string COMPANYCODE { get; set; }
        public DateTime OPERATEDATE { get; set; }
        public string OPERATOR { get; set; }
        public int OPERATIONTYPE { get; set; }
        public string SALENUMBER { get; set; }
        public string SOURCEBILLNUMBER { get; set; }
    }

    public static class JsonHandler
    {
        public static string CreateMessage(int code, string message)
        {
            return JsonConvert.SerializeObject(new { code = code, msg = message });
        }

        public static string CreateJsonString(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }

    public static class JsonTools
    {
        public static string ObjectToJSON(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static string JsonpTableResultToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }

    public static class ConstHelper
    {
        public const string Success = "操作成功";
        public const string EditError = "操作失败";
    }

    public class AtBase
    {
        public string GetGuid { get { return Guid.NewGuid().ToString(); } }
    }

    public static class PageValidateHelper
    {
        public static string RequestString(string name)
        {
            return (HttpContext.Current.Request[name] ?? "").Trim();
        }
    }

    public static class DbHelperSQLDataExtensions
    {
        public static DataSet GetDataBySQL(this DbHelperSQL db, string sql)
        {
            return db.Query(sql);
        }

        public static int UpdateDataBySQL(this DbHelperSQL db, string sql)
        {
            return db.ExecuteSql(sql);
        }
    }

    /// <summary>
    /// The promotion rules of the account set (WLTGJ_CLIENTRULE).
    /// </summary>
    public static class PromoManageBLL
    {
        /// <summary>
        /// Whether the promotion is someone else's.
        /// </summary>
        public static bool CheckPromoExist(string dbName, string code, string billNumberId, string userName, string message)
        {
            return Convert.ToInt32(new DbHelperSQL(dbName).GetSingle("select count(*) from WLTGJ_CLIENTRULE where ID=@id and Creator<>@user",
                new SqlParameter("@id", billNumberId ?? ""), new SqlParameter("@user", userName ?? ""))) > 0;
        }

        /// <summary>
        /// Whether the promotion's bill is already issued.
        /// </summary>
        public static bool CheckBillExist(string dbName, string billNumberId, string code, string userName, string message)
        {
            return Convert.ToInt32(new DbHelperSQL(dbName).GetSingle("select count(*) from WLTGJ_CLIENTRULE where ID=@id and State=1",
                new SqlParameter("@id", billNumberId ?? ""))) > 0;
        }

        public static DataTable GetPromoManage(string dbName, string sql, string code)
        {
            return new DbHelperSQL(dbName).GetDataTable(sql);
        }

        public static DataTable GetPromotionType(string dbName, string type, string code)
        {
            return new DbHelperSQL(dbName).Query("select ID, TPTYPE from WLTGJ_CLIENTRULE where (@type='' or TPTYPE=@type)", new SqlParameter("@type", type ?? "")).Tables[0];
        }

        /// <summary>
        /// The picture of a product (its first one), "" when it has none.
        /// </summary>
        public static string GetImgByProcode(string dbName, string proCode, string code)
        {
            return Convert.ToString(new DbHelperSQL(dbName).GetSingle("select top 1 ImgURL from PType_Picture where PTypeID=@id", new SqlParameter("@id", proCode ?? "")));
        }
    }

    public static class WLTMessageHelper
    {
        /// <summary>
        /// The address of an outside interface, from the site settings under its name.
        /// </summary>
        public static string GetAPIURL(string name)
        {
            return ConfigurationManager.AppSettings[name] ?? "";
        }
    }

    /// <summary>
    /// Forbidden customer groups of a user (WLT_ForbiddenGroups).
    /// </summary>
    public static class DBCommon
    {
        public static DataTable WLT_GetForbiddenGroupsList(string userId, string dbName)
        {
            return new DbHelperSQL(dbName).Query("select * from WLT_ForbiddenGroups where UserID=@user", new SqlParameter("@user", userId ?? "")).Tables[0];
        }
    }
}

namespace BLL
{
    public static class WLT_SWHJ_SALEPROMOTIONMANAGE_OPERATE
    {
        public static int ADD(EVTAVIA.Controllers.WLT_SWHJ_SALEPROMOTIONOPERATE model)
        {
            return new DbHelperSQL(EVTAVIA.Controllers.CurrentAccount.DBName).ExecuteSql("insert into WLT_SWHJ_SALEPROMOTIONOPERATE(COMPANYCODE, OPERATEDATE, OPERATOR, OPERATIONTYPE, SALENUMBER, SOURCEBILLNUMBER)"
                + " values(@COMPANYCODE, @OPERATEDATE, @OPERATOR, @OPERATIONTYPE, @SALENUMBER, @SOURCEBILLNUMBER)",
                new SqlParameter("@COMPANYCODE", model.COMPANYCODE ?? ""), new SqlParameter("@OPERATEDATE", model.OPERATEDATE),
                new SqlParameter("@OPERATOR", model.OPERATOR ?? ""), new SqlParameter("@OPERATIONTYPE", model.OPERATIONTYPE),
                new SqlParameter("@SALENUMBER", model.SALENUMBER ?? ""), new SqlParameter("@SOURCEBILLNUMBER", model.SOURCEBILLNUMBER ?? ""));
        }
    }

    public static class wlt_requestlog
    {
        public static int ADD(string content)
        {
            return new DbHelperSQL(EVTAVIA.Controllers.CurrentAccount.DBName).ExecuteSql("insert into wlt_requestlog(Content, AddTime) values(@content, getdate())",
                new SqlParameter("@content", content ?? ""));
        }
    }
}

namespace BLL.one
{
    /// <summary>
    /// The two-step approval settings (t_TwoStepComSet).
    /// </summary>
    public static class t_TwoStepComSet
    {
        public static DataTable GetTwoStepComSetListBySupKeName(string dbName, string userId, string supKeNo)
        {
            return new DbHelperSQL(dbName).Query("select * from t_TwoStepComSet where SupKeStrNo=@no", new SqlParameter("@no", supKeNo ?? "")).Tables[0];
        }

        public static DataTable GetSupRegionList(string dbName, string userId, string region)
        {
            return new DbHelperSQL(dbName).Query("select * from t_TwoStepComSet where SupRegion=@region", new SqlParameter("@region", region ?? "")).Tables[0];
        }
    }
}

namespace EVTAVIA.Controllers
{
    public static class ap1
    {
        public static string act(BaseController controller)
        {
            return controller.LoginId;
        }
    }

    public static class ap2
    {
        public static string act(BaseController controller)
        {
            return controller.DBName;
        }
    }
}

namespace WlgjCommon
{
    public static class SystemSet
    {
        /// <summary>
        /// The region the attendance supervisors' settings are kept under.
        /// </summary>
        public const string XTDC = "XTDC";
    }
}

namespace Common
{
    public static class DESEncrypt
    {
        /// <summary>
        /// A site setting as the type asked for; the type's default when missing.
        /// </summary>
        public static T GetAppSettings<T>(string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? default(T) : (T)Convert.ChangeType(value, typeof(T));
        }
    }

    public partial class Common
    {
        /// <summary>
        /// The system type of customer users.
        /// </summary>
        public const string RoleTypeCustomer = "1";

        public static string CreateMsgJson(string code, string message)
        {
            return JsonConvert.SerializeObject(new { code = code, msg = message });
        }

        /// <summary>
        /// The text without the characters outside the basic plane (emoji and the like).
        /// </summary>
        public static string StrReplaceWXTSZF(string text)
        {
            return System.Text.RegularExpressions.Regex.Replace(text ?? "", @"[\uD800-\uDBFF][\uDC00-\uDFFF]", "");
        }

        public static string GetIPAdderss(Controller controller)
        {
            return controller.Request.UserHostAddress;
        }

        /// <summary>
        /// The parts of the text, each put in the quote, joined again by the separator.
        /// </summary>
        public static string StrPartation(string text, string separator, string quote)
        {
            return string.Join(separator, (text ?? "").Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries).Select(p => quote + p + quote));
        }

        /// <summary>
        /// Whether the signed-in user holds the right (1) or not (0).
        /// </summary>
        public static int CheckUserRole(int right)
        {
            return DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(EVTAVIA.Controllers.CurrentAccount.EditionName)
                .Permissions(right.ToString(), EVTAVIA.Controllers.CurrentAccount.LoginId, EVTAVIA.Controllers.CurrentAccount.DBName) > 0 ? 1 : 0;
        }
    }
}

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Marks an action with its menu place (kind, group, name, container, url, icon, title).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class CategoryAttribute : Attribute
    {
        public CategoryAttribute(string kind, string group, string name, string container, string url, string icon, string title)
        {
        }
    }

    public static class BPMQueryCondition
    {
        public static System.Collections.Specialized.NameValueCollection GetQueryCondition(Controller controller)
        {
            return controller.Request.Params;
        }
    }

    /// <summary>
    /// Whether the signed-in user holds the distributor right.
    /// </summary>
    public class PowerC
    {
        public bool DistributorC()
        {
            return Common.Common.CheckUserRole(0) != 0;
        }
    }

    public enum EFunctionID
    {
        WLT_ManageBlutoothStyle = 1
    }

    public static class ResCommon
    {
        public const int Success = 1;
        public const int OperateFailed = 0;
        public const int DeleteSuccess = 1;
        public const int DeleteFailed = 0;
    }

    public class DataTablePair<T1, T2>
    {
        public DataTablePair(T1 first, T2 second)
        {
            First = first;
            Second = second;
        }

        public T1 First { get; private set; }
        public T2 Second { get; private set; }
    }

    public static class BaseHandler
    {
        public static void SetJsonMessage(ResponseData data, int code)
        {
            data.code = code;
        }

        public static void SetJsonMessage(ResponseData data, string message)
        {
            data.msg = message;
        }

        public static ResponseData CatchExce(string data, int code, string message)
        {
            return new ResponseData { code = code, msg = message };
        }
    }

    public static class UtilConvert
    {
        public static string TryToString(object value)
        {
            return value == null ? "" : value.ToString();
        }
    }

    /// <summary>
    /// The customers' pictures (wlt_BtypeImage) of the account set; conditions are SQL text.
    /// </summary>
    public static class wlt_BtypeImageService
    {
        public static DataSet GetAllList(string condition)
        {
            return new DbHelperSQL(CurrentAccount.DBName).Query("select * from wlt_BtypeImage " + condition);
        }

        public static int Delete(string condition)
        {
            return new DbHelperSQL(CurrentAccount.DBName).ExecuteSql("delete from wlt_BtypeImage " + condition);
        }
    }

    /// <summary>
    /// The levels import: its start-date check and its log (App_Data/BtypeLevelLog.txt).
    /// </summary>
    public class SystemInitBLL
    {
        private readonly string dbName;

        private SystemInitBLL(string dbName)
        {
            this.dbName = dbName;
        }

        public static SystemInitBLL SingleModel(string dbName)
        {
            return new SystemInitBLL(dbName);
        }

        /// <summary>
        /// 1 when the time is before the account set's start time (sysdata 系统初始时间), else 0.
        /// </summary>
        public int CompareAddtime(string addTime, string admin)
        {
            DateTime time, start;
            string startText = Convert.ToString(new DbHelperSQL(dbName).GetSingle("select SubValue from sysdata where SubName=@name", new SqlParameter("@name", "系统初始时间")));
            return DateTime.TryParse(addTime, out time) && DateTime.TryParse(startText, out start) && time < start ? 1 : 0;
        }
    }

    public class BtypeleveesClassBLL
    {
        public static BtypeleveesClassBLL SingleModel(string dbName)
        {
            return new BtypeleveesClassBLL();
        }

        public int AddLog(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            System.IO.File.AppendAllText(HttpContext.Current.Server.MapPath("~/App_Data/BtypeLevelLog.txt"), text + Environment.NewLine);
            return 1;
        }
    }

    public class btypeData
    {
        public string btype { get; set; }
        public string bcode { get; set; }
        public decimal boundrate { get; set; }
    }

    /// <summary>
    /// A goods (or gift) row of a promotion rule.
    /// </summary>
    public class ptypeData
    {
        public string ptype { get; set; }
        public string procode { get; set; }
        public string proname { get; set; }
        public string spec { get; set; }
        public string unit { get; set; }
        public string catid { get; set; }
        public string brandcode { get; set; }
        public string brandname { get; set; }
        public decimal qty { get; set; }
        public decimal freqty { get; set; }
        public decimal price { get; set; }
        public decimal minvalue { get; set; }
        public decimal stdvalue { get; set; }
        public decimal decvalue { get; set; }
    }

    public class stockData
    {
        public string empid { get; set; }
    }

    public class employeeData
    {
        public string empid { get; set; }
    }

    /// <summary>
    /// A promotion rule being saved: its period, kind, series, discount and objects.
    /// </summary>
    public class UpdatePromoRule_Request
    {
        public string ruleid { get; set; }
        public string rulename { get; set; }
        public string groupcode { get; set; }
        public string groupname { get; set; }
        public decimal promoteclassid { get; set; }
        public DateTime begintm { get; set; }
        public DateTime endtm { get; set; }
        public DateTime startdate { get; set; }
        public DateTime enddate { get; set; }
        public decimal fullvalue { get; set; }
        public decimal dedvalue { get; set; }
        public int expectioptn { get; set; }
        public bool isfre { get; set; }
        public string des { get; set; }
        public string remark { get; set; }
        public string createempname { get; set; }
        public string ldiid { get; set; }
        public string siteid { get; set; }
        public string promotiontype { get; set; }
        public string vehicleseries { get; set; }
        public string freightdiscount_ratio { get; set; }
        public System.Collections.Generic.List<btypeData> btype { get; set; }
        public System.Collections.Generic.List<ptypeData> ptype { get; set; }
        public System.Collections.Generic.List<btypeData> btypeData { get; set; }
        public System.Collections.Generic.List<ptypeData> ptypeData { get; set; }
        public System.Collections.Generic.List<ptypeData> giftData { get; set; }
        public System.Collections.Generic.List<stockData> stockData { get; set; }
        public System.Collections.Generic.List<employeeData> employeeData { get; set; }
    }

    public class PromoItemHolder
    {
        public ptypeData item { get; set; }

        /// <summary>
        /// Whether the row names the held product.
        /// </summary>
        public bool dym(DataRow row)
        {
            return item != null && Array.Exists(row.ItemArray, v => Convert.ToString(v) == item.ptype);
        }
    }
}

namespace BLL
{
    /// <summary>
    /// SQL on a company database (its name).
    /// </summary>
    public static class WltGjHelper
    {
        public static DataSet Query(string dbName, string sql)
        {
            return new DbHelperSQL(dbName).Query(sql);
        }

        public static int ExecuteSql(string dbName, string sql)
        {
            return new DbHelperSQL(dbName).ExecuteSql(sql);
        }
    }

    public static class C2707
    {
        public const string S05 = "S05";
        public const string E05 = "E05";

        public static class Message
        {
            public const string MSG_SUCCESS_MODIFY = "修改成功";
            public const string MSG_FAIL_MODIFY = "修改失败";
        }
    }
}

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// A daily work style being saved: its date, fields (JSON) and users (JSON).
    /// </summary>
    public class WorkDailyStyle
    {
        public string id { get; set; }
        public string workDate { get; set; }
        public string submitType { get; set; }
        public string body { get; set; }
        public string userStyle { get; set; }
    }

    public class WorkDailyField
    {
        public string filedName { get; set; }
        public string filedCnName { get; set; }
        public string filedType { get; set; }
        public string filedValue { get; set; }
        public string filedOrder { get; set; }
    }

    public class DailyStyleOfUser
    {
        public string selfName { get; set; }
        public string positionDesc { get; set; }
    }

    public class PagerTable
    {
        public PagerTable(DataTable rows, int total)
        {
            Rows = rows;
            Total = total;
        }

        public DataTable Rows { get; private set; }
        public int Total { get; private set; }
    }

    public static class PagerHelper
    {
        public static object ToResult(PagerTable table)
        {
            return new { total = table.Total, rows = table.Rows };
        }
    }
}

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// The car image library (ViewCarImages) of an account set.
    /// </summary>
    public class ImageLibrary
    {
        private readonly string dbName;

        public ImageLibrary(DbHelperSQL db, string dbName)
        {
            DbHelperMySQL = db;
            this.dbName = dbName;
        }

        public DbHelperSQL DbHelperMySQL { get; private set; }

        public ImageLibrary pubCommCls { get { return this; } }

        public ImageLibrary pubServiceCls { get { return this; } }

        /// <summary>
        /// The images whose file name starts with the path.
        /// </summary>
        public DataTable GetImagesList(string path, ImageLibrary library)
        {
            return DbHelperMySQL.Query("select * from ViewCarImages where A5 like @path", new SqlParameter("@path", (path ?? "") + "%")).Tables[0];
        }

        /// <summary>
        /// Whether the module is switched on in the site settings (ModuleDLL, comma-separated).
        /// </summary>
        public bool CheckDLL(string module)
        {
            return Array.IndexOf((ConfigurationManager.AppSettings["ModuleDLL"] ?? "").Split(','), module) >= 0;
        }

        public string GetPaginationView()
        {
            return "ViewCarImages";
        }

        public string GetDBString()
        {
            return dbName;
        }
    }

    public static class pagination
    {
        /// <summary>
        /// A page of a view ordered by its first column (A1), with the condition (SQL text).
        /// </summary>
        public static DataTable GetNewPagiantionData(string view, int page, int pagesize, out int total, string condition, string dbName)
        {
            DbHelperSQL db = new DbHelperSQL(dbName);
            total = Convert.ToInt32(db.GetSingle("select count(*) from [" + view + "] where 1=1" + condition));
            return db.Query("select * from (select row_number() over(order by A1) as Rn, * from [" + view + "] where 1=1" + condition + ") T where Rn > @start and Rn <= @end",
                new SqlParameter("@start", (page - 1) * pagesize), new SqlParameter("@end", page * pagesize)).Tables[0];
        }
    }

    public static class Checkauthority
    {
        /// <summary>
        /// Whether the controller's user holds the right.
        /// </summary>
        public static bool Check(BaseController controller, int function, uint right)
        {
            return DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(controller.EditionName).Permissions(right.ToString(), controller.LoginId, controller.DBName) > 0;
        }
    }

    public enum FunctionEnum
    {
        删除 = 3
    }

    public static class WlgjCacheManage
    {
        /// <summary>
        /// Drops the cached tag lists (the site cache entries named Wlgj*).
        /// </summary>
        public static void InitialWlgjCacheElements()
        {
            System.Collections.Generic.List<string> keys = new System.Collections.Generic.List<string>();
            foreach (System.Collections.DictionaryEntry entry in HttpRuntime.Cache)
            {
                if (entry.Key.ToString().StartsWith("Wlgj"))
                {
                    keys.Add(entry.Key.ToString());
                }
            }
            keys.ForEach(k => HttpRuntime.Cache.Remove(k));
        }
    }

    /// <summary>
    /// The goods tags of the account set: tags (WLT_Tags), their goods types (WLT_TagGoodsType),
    /// users (WLT_TagUser) and pictures (WLT_TagPhoto). NodeTag names the account set.
    /// </summary>
    public static class WLTManageBLL
    {
        private static DbHelperSQL Db { get { return new DbHelperSQL(CurrentAccount.DBName); } }

        /// <summary>
        /// Deletes the tags; 0 when done, 1 when nothing was deleted.
        /// </summary>
        public static int DeleteInterface(string ids, string node)
        {
            int deleted = 0;
            foreach (string id in (ids ?? "").Split(','))
            {
                deleted += Db.ExecuteSql("delete from WLT_Tags where ID=@id", new SqlParameter("@id", id));
            }
            return deleted > 0 ? 0 : 1;
        }

        public static int RelateGoodsType(string goodsType, string node)
        {
            return Db.ExecuteSql("if not exists(select 1 from WLT_TagGoodsType where GoodsType=@type) insert into WLT_TagGoodsType(GoodsType) values(@type)", new SqlParameter("@type", goodsType ?? ""));
        }

        public static int CheckTagIsCheck(string goodsType, string tagId, string node)
        {
            return Convert.ToInt32(Db.GetSingle("select count(*) from WLT_TagGoodsType where GoodsType=@type and TagID=@tag", new SqlParameter("@type", goodsType ?? ""), new SqlParameter("@tag", tagId ?? "")));
        }

        public static int CheckTagOwnedByUser(string userId, string goodsType, string tagId, string node)
        {
            return Db.ExecuteSql("insert into WLT_TagUser(UserID, GoodsType, TagID) values(@user, @type, @tag)",
                new SqlParameter("@user", userId ?? ""), new SqlParameter("@type", goodsType ?? ""), new SqlParameter("@tag", tagId ?? ""));
        }

        public static int CheckTagPhote(string photoId, string tagId, string node)
        {
            return Convert.ToInt32(Db.GetSingle("select count(*) from WLT_TagPhoto where PhotoID=@photo and TagID=@tag", new SqlParameter("@photo", photoId ?? ""), new SqlParameter("@tag", tagId ?? "")));
        }

        /// <summary>
        /// Removes the picture from the tag; 0 when done, 1 otherwise.
        /// </summary>
        public static int RemoveTagPhote(string photoId, string tagId, string node)
        {
            return Db.ExecuteSql("delete from WLT_TagPhoto where PhotoID=@photo and TagID=@tag", new SqlParameter("@photo", photoId ?? ""), new SqlParameter("@tag", tagId ?? "")) > 0 ? 0 : 1;
        }
    }
}

namespace DBUtility
{
    /// <summary>
    /// The sizes of a library image.
    /// </summary>
    public class pubCls
    {
        /// <summary>
        /// The size list of the image (its size URL) for the address update.
        /// </summary>
        public System.Collections.Generic.List<object> GetImagesSizeURL(int fileExt, string sizeUrl, EVTAVIA.Controllers.ImageLibrary library)
        {
            return new System.Collections.Generic.List<object> { sizeUrl };
        }
    }
}

namespace EVTAVIA.Controllers
{
    public class RuleResultMsg
    {
        public RuleResultMsg(int code, string msg)
        {
            this.code = code;
            this.msg = msg;
        }

        public int code { get; set; }
        public string msg { get; set; }
    }

    public static class ClassCommons
    {
        public static void SetRespData(ResponseData data, int code)
        {
            data.code = code;
        }

        public static void SetRespData(ResponseData data, string message)
        {
            data.msg = message;
        }

        /// <summary>
        /// The prompt title when the user may change the bill count rules, else "".
        /// </summary>
        public static string GetFJNCountRuleProve(string userCode, string dbName)
        {
            return DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(CurrentAccount.EditionName).Permissions("FJNCountRule", userCode, dbName) > 0 ? Resource.Str_MsgIBoxTitle : "";
        }
    }

    public class BillUserField
    {
        public string setgradeid { get; set; }
        public string customname { get; set; }
        public string propertyname { get; set; }
        public string fieldtype { get; set; }
    }

    public class BluetoothPrintStyle
    {
        public string SysID { get; set; }
        public string OperateType { get; set; }
        public string BillType { get; set; }
        public string StyleName { get; set; }
        public string StyleTitle { get; set; }
        public string StyleSpec { get; set; }
        public string StyleContent { get; set; }
        public string PaperID { get; set; }
        public string PaperWidth { get; set; }
        public string PaperLength { get; set; }
        public string MarginLeft { get; set; }
        public string MarginTop { get; set; }
        public string IsShowReceiptNo { get; set; }
    }

    public enum FormTypeEnum
    {
        CheckedOrderPromoP
    }

    public static class DBOptSetting
    {
        /// <summary>
        /// The state ("1" on) of a form setting of the account set (Belrator_systemsetting by name).
        /// </summary>
        public static string GetSettingState(FormTypeEnum form, string dbName)
        {
            return Convert.ToString(new DbHelperSQL(dbName).GetSingle("select top 1 vchState from Belrator_systemsetting where projectname=@name", new SqlParameter("@name", form.ToString())));
        }
    }

    /// <summary>
    /// The delivery users (T_DELIVERY_USER_PROFILE) and the dispatch bill fields of an account set.
    /// </summary>
    public static class DataLink
    {
        public static DataTable GetDeliveryUser(WebLoginUser user, string selType, string nameOrCode, int pagesize, int page, out int count)
        {
            DataTable all = user.DbHelper.Query("select * from T_DELIVERY_USER_PROFILE where DUP_NAME like @v or DUP_CODE like @v", new SqlParameter("@v", "%" + (nameOrCode ?? "") + "%")).Tables[0];
            count = all.Rows.Count;
            return new BLL.Interface.BaseInterfaceBLL().GetPageTable(all, page - 1, pagesize);
        }

        public static class WLTManage
        {
            public static int GetDeliveryUserCount(string id, WebLoginUser user)
            {
                return Convert.ToInt32(user.DbHelper.GetSingle("select count(*) from T_DELIVERY_USER_PROFILE where DUP_ID=@id", new SqlParameter("@id", id ?? "")));
            }

            public static DataTable GetBillCustomFieldsByBillType(string billType, int pagesize, WebLoginUser user)
            {
                return user.DbHelper.Query("select * from pm_troHosFundPlan_w where BillType=@type", new SqlParameter("@type", billType ?? "")).Tables[0];
            }

            public static DataTable GetAllGraspFieldByBillType(string billType, WebLoginUser user)
            {
                return user.DbHelper.Query("select * from T_DISPATCH_GRASP_RULE where DGR_BILL_TYPE=@type", new SqlParameter("@type", billType ?? "")).Tables[0];
            }
        }
    }
}
