using System;
using System.Data;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using DBUtility;
using Newtonsoft.Json;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class BaseController
    {
        private WebLoginUser _currentUser;

        /// <summary>
        /// Fills the signed-in user from the forms ticket that LoginController.FormsAuthen wrote: UserData holds
        /// the user id, the ticket name holds name, edition, database, account set, an empty field (the password
        /// is not kept), system type, limit group and auto-sync, in that order and with that separator.
        /// </summary>
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            FormsIdentity identity = requestContext.HttpContext.User == null ? null : requestContext.HttpContext.User.Identity as FormsIdentity;
            if (identity == null)
            {
                return;
            }
            CustomIdentity user = new CustomIdentity(identity);
            if (!user.IsAuthenticated)
            {
                return;
            }
            string[] parts = user.Name.Split(new string[] { StringTable.GetString(28632) }, StringSplitOptions.None);
            _loginId = user.id;
            _loginName = TicketPart(parts, 0);
            _editionName = TicketPart(parts, 1);
            _dBName = TicketPart(parts, 2);
            _ztcode = TicketPart(parts, 3);
            _passWord = TicketPart(parts, 4);
            _systype = TicketPart(parts, 5);
            _LimitGroupID = TicketPart(parts, 6);
            _LimitAutoSync = TicketPart(parts, 7);
            _currentUser = new WebLoginUser { UserID = _loginId, UserName = _loginName, DBName = _dBName, EditionName = _editionName, ZTCode = _ztcode, GroupId = _LimitGroupID };
            if (requestContext.HttpContext.Session != null)
            {
                // The pages that read the user from the session find the ticket's user there.
                requestContext.HttpContext.Session["userid"] = _loginId;
                requestContext.HttpContext.Session["UserID"] = _loginId;
                requestContext.HttpContext.Session["UserName"] = _loginName;
                requestContext.HttpContext.Session["type"] = _systype;
            }
        }

        private static string TicketPart(string[] parts, int index)
        {
            return index < parts.Length ? parts[index] : "";
        }

        /// <summary>
        /// True when no valid forms ticket came with the request (none, expired, or without a user id).
        /// </summary>
        protected bool IsOverdue()
        {
            return !Request.IsAuthenticated || string.IsNullOrEmpty(LoginId);
        }

        /// <summary>
        /// The account set (database) of the controller's user.
        /// </summary>
        protected string getERPID(BaseController controller)
        {
            return controller.DBName;
        }

        /// <summary>
        /// The edition of the controller's user's account set.
        /// </summary>
        protected string getBrevity(BaseController controller)
        {
            return controller.EditionName;
        }

        protected string getUserID(BaseController controller)
        {
            return controller.LoginId;
        }

        protected string getLoginName(BaseController controller)
        {
            return controller.LoginName;
        }

        /// <summary>
        /// Whether the account set is of the A8 editions.
        /// </summary>
        protected bool isA8(BaseController controller)
        {
            return (controller.EditionName ?? "").StartsWith("ERPA8");
        }

        /// <summary>
        /// Whether the account set is of the HH (IxreDex) editions.
        /// </summary>
        protected bool isHH(BaseController controller)
        {
            return (controller.EditionName ?? "").StartsWith("IxreDex");
        }

        protected bool IS_LOGIN()
        {
            return !IsOverdue();
        }

        protected DbHelperSQL GetDbHelper()
        {
            return DALHelper;
        }

        protected WebLoginUser AdminInfo
        {
            get { return CurrentUser; }
        }

        /// <summary>
        /// The language of the pages (the request's UI culture name).
        /// </summary>
        public string AccountLanguage
        {
            get { return System.Threading.Thread.CurrentThread.CurrentUICulture.Name; }
        }

        /// <summary>
        /// The signed-in user; null when not signed in.
        /// </summary>
        public WebLoginUser CurrentUser
        {
            get { return _currentUser; }
        }
        public WebLoginUser LoginUserInfo
        {
            get { return _currentUser; }
        }
        public WebLoginUser UserIn
        {
            get { return _currentUser; }
        }
        public string LoginUserId
        {
            get { return LoginId; }
        }
        public string UserID
        {
            get { return LoginId; }
        }
        public string UserName
        {
            get { return LoginName; }
        }

        /// <summary>
        /// What the database helpers take to reach the signed-in account set (the ticket's database field).
        /// </summary>
        public string ConnectionString
        {
            get { return DBName; }
        }
        public string ConnString
        {
            get { return DBName; }
        }
        public DbHelperSQL DALHelper
        {
            get { return new DbHelperSQL(DBName); }
        }

        protected string GetUserId()
        {
            return LoginId;
        }
        protected string GetCurrUserId()
        {
            return LoginId;
        }
        protected string LogOnUserId()
        {
            return LoginId;
        }
        protected string GetUserName()
        {
            return LoginName;
        }
        /// <summary>
        /// The signed-in user id, or "" when nobody is signed in.
        /// </summary>
        protected string IsLogOn()
        {
            return IsOverdue() ? "" : LoginId;
        }
        protected string GetDbString()
        {
            return DBName;
        }
        protected string GetConStr()
        {
            return DBName;
        }
        protected string GetUserConnStr()
        {
            return DBName;
        }
        /// <summary>
        /// The database the area's helper is asked for: the signed-in account set's.
        /// </summary>
        protected string AreaId()
        {
            return DBName;
        }
        /// <summary>
        /// The shop the page works on, as the request names it.
        /// </summary>
        protected string GetShopId()
        {
            return Request["ShopID"];
        }

        protected string DataToJson(DataTable dt)
        {
            return JsonConvert.SerializeObject(dt);
        }
        protected static string ReturnJsonString(object data)
        {
            return JsonConvert.SerializeObject(data);
        }
        protected ActionResult ToJsonResult(string json)
        {
            return Content(json, "application/json");
        }
        protected ActionResult WLTGJJsonResult(string json)
        {
            return Content(json, "application/json");
        }
        /// <summary>
        /// The signed-in user's role: the limit group the ticket carries.
        /// </summary>
        public string RoleID
        {
            get { return LimitGroupID; }
        }
        /// <summary>
        /// The signed-in user's area (Belrator_Users.LodeID); "0" means every area.
        /// </summary>
        public string LodeID
        {
            get { return Convert.ToString(DALHelper.GetSingle("select LodeID from Belrator_Users where ID=@ID", new System.Data.SqlClient.SqlParameter("@ID", LoginId ?? ""))); }
        }
        public string CurrentUserID
        {
            get { return LoginId; }
        }
        /// <summary>
        /// The account-set database the page's queries use.
        /// </summary>
        public string ConfigKey
        {
            get { return DBName; }
        }
        public WebLoginUser CurrUser
        {
            get { return _currentUser; }
        }
        /// <summary>
        /// The signed-in user as the selector library takes it.
        /// </summary>
        protected static WebLoginUser GetLoginSign(BaseController controller)
        {
            return controller._currentUser;
        }
        /// <summary>
        /// The site's root folder on disk.
        /// </summary>
        public string GetFileRootPath()
        {
            return Server.MapPath("~");
        }
        /// <summary>
        /// The name without the characters a file name may not hold.
        /// </summary>
        public string GetValidFileName(string name)
        {
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                name = (name ?? "").Replace(c.ToString(), "");
            }
            return name;
        }
        /// <summary>
        /// A successful answer carrying the data.
        /// </summary>
        protected static object JsonReturnMessage(object data)
        {
            return new { success = true, data = data };
        }
        /// <summary>
        /// The data as a JSON answer.
        /// </summary>
        protected ActionResult ToJson(object data)
        {
            return Content(JsonConvert.SerializeObject(data), "application/json");
        }
        /// <summary>
        /// The signed-in account set's code (empty when nobody is signed in).
        /// </summary>
        public string CompanyCode
        {
            get { return ZTCode; }
        }
        protected string userid
        {
            get { return LoginId; }
        }
        protected string username
        {
            get { return LoginName; }
        }
        protected string GetCurrentUserId()
        {
            return LoginId;
        }
        protected string GetCurrentUserName()
        {
            return LoginName;
        }
        protected static string Serialize(object data)
        {
            return JsonConvert.SerializeObject(data);
        }
        /// <summary>
        /// The user the browser's sign-in cookie names.
        /// </summary>
        protected string GetCookie(BaseController controller)
        {
            return controller.LoginId;
        }
        public WebLoginUser LoginUser
        {
            get { return _currentUser; }
        }
        /// <summary>
        /// The tables this request has looked up by name (kept for the request).
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, DataTable> GetCurrentEnumInfo()
        {
            System.Collections.IDictionary items = System.Web.HttpContext.Current.Items;
            if (!(items["EnumInfo"] is System.Collections.Generic.Dictionary<string, DataTable>))
            {
                items["EnumInfo"] = new System.Collections.Generic.Dictionary<string, DataTable>();
            }
            return (System.Collections.Generic.Dictionary<string, DataTable>)items["EnumInfo"];
        }
        protected ActionResult ToContentOfJsonResult(string json)
        {
            return Content(json, "application/json");
        }
        /// <summary>
        /// The signed-in user's token: the user id.
        /// </summary>
        protected string TokenCode
        {
            get { return LoginId; }
        }
        protected JsonResult AjaxJson(object data)
        {
            return Json(data, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// The data as JSON, wrapped in the request's callback function when it names one.
        /// </summary>
        protected ActionResult Jsonp(object data)
        {
            string json = JsonConvert.SerializeObject(data);
            string callback = Request["callback"];
            if (string.IsNullOrEmpty(callback))
            {
                return Content(json, "application/json");
            }
            return Content(callback + "(" + json + ")", "application/javascript");
        }
        protected static JsonResult SussesAjaxMessage(Controller controller, string message)
        {
            return new JsonResult { Data = new AjaxResult { Result = true, success = true, Message = message }, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
        protected static ActionResult SussesAjaxTableResult(Controller controller, string json)
        {
            return new System.Web.Mvc.ContentResult { Content = json, ContentType = "application/json" };
        }
    }

    /// <summary>
    /// The signed-in user as the forms ticket carries it, under the names the controllers read it by.
    /// </summary>
    public class WebLoginUser
    {
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string DBName { get; set; }
        public string EditionName { get; set; }
        public string ZTCode { get; set; }
        /// <summary>
        /// The organisation the pages work in: the account set (its database; its code as the name).
        /// </summary>
        public string C_OrgID { get { return DBName; } }
        public string C_OrgName { get { return ZTCode; } }
        public string SubordinateCompanyNo { get { return DBName; } }
        public string DBConnection { get { return DBName; } }
        public string EpID { get { return ZTCode; } }
        public string SessionID { get { return UserID; } }
        public string SysNo { get { return UserID; } }
        public DbHelperSQL DbHelper { get { return Db; } }
        /// <summary>
        /// 1 for the admin account, 0 for the others.
        /// </summary>
        public int SuperID { get { return UserName == "admin" ? 1 : 0; } }
        /// <summary>
        /// The extra condition the user's rights add to the lists: none.
        /// </summary>
        public string SqlinjectStr { get { return ""; } }
        /// <summary>
        /// The user's kind; the ticket carries none, so every user counts as an ordinary one (0).
        /// </summary>
        public int Lx { get; set; }
        /// <summary>
        /// The root of the product tree the user sees; the ticket carries none, so the whole tree ("").
        /// </summary>
        public string Yid { get; set; } = "";
        /// <summary>
        /// The customer the user stands for; the ticket carries none, so no customer ("").
        /// </summary>
        public string BtypeId { get; set; } = "";
        public string C_UserID { get { return UserID; } }
        public string USER_ID { get { return UserID; } }
        public string COMPANYCODE { get { return ZTCode; } }
        public string NAME { get { return UserName; } }
        public string trueName { get { return UserName; } }
        public string MemberId { get { return UserID; } }
        public string UserCode { get { return UserID; } }
        /// <summary>
        /// The node the user's tags belong to: the account set's code.
        /// </summary>
        public string NodeTag { get { return ZTCode; } }
        public string CompanyCode { get { return DBName; } }
        public string userCode { get { return UserID; } }
        public string USERId { get { return UserID; } }
        public string Company { get { return DBName; } }
        /// <summary>
        /// The user's limit group (the ticket's).
        /// </summary>
        public string GroupId { get; set; }
        public DbHelperSQL DataBase { get { return DbHelper; } }
        public string user_id { get { return UserID; } }
        public string userid { get { return UserID; } }
        public string CU_LoginID { get { return UserID; } }
        public string C_UserName { get { return UserName; } }
        public string WUserID { get { return UserID; } }
        public string UserInfoGUID { get { return UserID; } }
        /// <summary>
        /// The user's leader in the organisation (Org_User.leaderid).
        /// </summary>
        public string OrgParentation
        {
            get { return Convert.ToString(Db.GetSingle("select leaderid from [Org_User] where userid=@userid", new System.Data.SqlClient.SqlParameter("@userid", UserID))); }
        }
        public DbHelperSQL Db { get { return new DbHelperSQL(DBName); } }
    }
}
