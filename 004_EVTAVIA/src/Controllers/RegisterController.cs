/*
 * Serves the registration and login-account pages and returns their data as JSON. List actions
 * read WX_UserAccount rows through BLL.WXUserAccountService or through raw SQL run by DbHelperSQL,
 * then wrap them in AjaxTableResult. Province and city lookups read prov-city.xml from the
 * application root. The jiebang and Leaving actions parse a comma-separated string, post it to the
 * remote wuyeService through tijiaozc, and update local records according to the returned code.
 * Almost every action reads Session["userid"] and Session["type"], so both must be set before any
 * action runs. The "admin" user gets the view or empty rows instead of account data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Web;
using System.Xml;
using System.Web.Mvc;
using System.Data;
using Newtonsoft.Json;
using System.Collections;
using System.Security.Cryptography;
using DBUtility;

namespace EVTAVIA.Controllers
{
    public class RegisterController : BaseController
    {

        public DataTable BindDdl = new DataTable();
        /// <summary>
        /// Used by GetRegister to turn a service DataTable into a JSON string.
        /// </summary>
        private DataTableJson DataToJson = new DataTableJson();
        /// <summary>
        /// Supplies the loginguid tokens that tijiaozc, GetServiceDeviceID and the
        /// registration-limit query in Leaving all send or compare against.
        /// </summary>
        private global::DBUtility.RalmevelProductVersion wltver = new global::DBUtility.RalmevelProductVersion();
        /// <summary>
        /// Host of the remote wuyeService, read from the "RegisterServer" appSetting with a
        /// fallback when the key is absent; tijiaozc and GetServiceDeviceID build an http URL from
        /// it.
        /// </summary>
        private string address = System.Configuration.ConfigurationManager.AppSettings["RegisterServer"] ?? "203.0.113.10";
        public string shoqtype = "";
        public ActionResult RegistrationInformation()
        {
            ViewBag.Title = "注册信息";
            return View();
        }
        /// <summary>
        /// Builds at most one JSON row from the first row the service returns. The view is returned
        /// instead of JSON when the user is admin, when there are no rows, or when realname is
        /// blank.
        /// </summary>
        public ActionResult GetRegisteList(int pagesize, int page)
        {
            // ToString on a missing session entry throws NullReferenceException, so an expired
            // session fails here.
            if (Session["userid"].ToString() != "admin")
            {
                DataTable Registlist = BLL.WXUserAccountService.GetWXUserPageData(Session["userid"].ToString(), Session["type"].ToString(), "admin");
                if (Registlist.Rows.Count > 0)
                {
                    if (UtilityHelper.ObjToString(Registlist.Rows[0]["realname"]) == "")
                        return View();
                    DataTable Registlist1 = new DataTable();
                    DataColumn id = Registlist1.Columns.Add("id");
                    DataColumn userid = Registlist1.Columns.Add("userid");
                    DataColumn realname = Registlist1.Columns.Add("realname");
                    DataColumn status = Registlist1.Columns.Add("status");

                    // A row is added only when yshtype is non-empty; otherwise the JSON carries
                    // zero rows and a total of 0.
                    if (UtilityHelper.ObjToString(Registlist.Rows[0]["yshtype"]) != "")
                    {
                        DataRow dr = Registlist1.NewRow();
                        // yshtype "1" and "2" get their own status labels, and any other non-empty
                        // value gets the third label.
                        if (UtilityHelper.ObjToString(Registlist.Rows[0]["yshtype"]) == "1")
                        {
                            dr["status"] = "正常";
                        }
                        else if (UtilityHelper.ObjToString(Registlist.Rows[0]["yshtype"]) == "2")
                        {
                            dr["status"] = "注销";
                        }
                        else
                        {
                            dr["status"] = "无客户资料";
                        }
                        // A blank id leaves the column DBNull rather than storing an empty string.
                        if (!string.IsNullOrEmpty(UtilityHelper.ObjToString(Registlist.Rows[0]["id"])))
                        {
                            dr["id"] = UtilityHelper.ObjToString(Registlist.Rows[0]["id"]);
                        }
                        dr["userid"] = UtilityHelper.ObjToString(Registlist.Rows[0]["userid"]);
                        if (UtilityHelper.ObjToString(Registlist.Rows[0]["realname"]) != "")
                        {
                            dr["realname"] = UtilityHelper.ObjToString(Registlist.Rows[0]["realname"]);
                        }
                        Registlist1.Rows.Add(dr);
                    }
                    // Clone copies only the schema, so each row in the page is re-added through
                    // its ItemArray.
                    DataTable Registlist2 = Registlist1.Clone();
                    AjaxTableResult<Object> page_result = new AjaxTableResult<Object>();
                    // page is used as a row offset, not a page number. Because Registlist1 holds
                    // at most one row, only page 0 returns it; page=1 gives no rows and total 0.
                    // total is the size of this slice, not of the whole result.
                    for (int i = page; i < page + pagesize && i < Registlist1.Rows.Count; i++)
                    {
                        DataRow row = Registlist2.Rows.Add(Registlist1.Rows[i].ItemArray);
                    }
                    page_result.rows = Registlist2;
                    page_result.success = true;
                    page_result.total = Registlist2.Rows.Count;
                    return Content(JsonConvert.SerializeObject(page_result));
                }
            }
            return View();
        }
        /// <summary>
        /// Returns the last folder of the application's physical root when it differs, ignoring
        /// case and whitespace, from the last folder of the site root, and otherwise returns "".
        /// For example, C:\site\app against C:\site gives "app", while identical roots give "".
        /// TrimEnd drops a trailing backslash so that the last segment is not empty.
        /// </summary>
        private string readataVirual()
        {
            string path = Server.MapPath("~/").TrimEnd('\\');
            string rootPath = Server.MapPath("/").TrimEnd('\\');
            int index = path.LastIndexOf("\\");
            int rootIndex = rootPath.LastIndexOf("\\");
            string folder = path.Substring(index + 1);
            string rootFolder = rootPath.Substring(rootIndex + 1);
            if (folder.ToLower().Trim() != rootFolder.ToLower().Trim())
            {
                return folder;
            }
            else
            {
                return "";
            }
        }
        private bool IsFzLimit()
        {
            return false;
        }
        /// <summary>
        /// Returns the service's table for the session user and type, serialized as JSON.
        /// </summary>
        public ActionResult GetRegister()
        {
            DataTable BindDdl1 = BLL.WXUserAccountService.GetSjqudaoaoWXUserPageData(Session["userid"].ToString(), Session["type"].ToString(), "admin");
            return Content(DataToJson.DataTableToJsonWithJsonNet(BindDdl1));
        }
        //省份
        public List<Province> Provincelist()
        {
            // Each child of the root <provinces> node becomes a Province whose P_ID and P_Name are
            // both the node's InnerText. InnerText includes the text of all nested nodes. If the
            // root node is missing, SelectSingleNode yields null and the enumeration throws.
            var provincelist = new List<Province>();
            var xmlDoc = new XmlDocument();
            xmlDoc.Load(Server.MapPath("~/") + "prov-city.xml");
            XmlNode root = xmlDoc.SelectSingleNode("provinces");
            IEnumerator ieType = root.GetEnumerator();
            while (ieType.MoveNext())
            {
                XmlNode xn = (XmlNode)ieType.Current;
                provincelist.Add(new Province { P_ID = xn.InnerText, P_Name = xn.InnerText });
            }
            return provincelist;
        }

        //城市
        public List<City> Citylist(string pid)
        {
            // Scans every /provinces/province element and keeps only those whose provinceid
            // attribute equals pid, with a null pid compared as "". For each child element of a
            // kept province that has a name attribute, it adds a City whose Name and City_ID are
            // that attribute and whose Pid is the pid argument as passed.
            var xmlDoc = new XmlDocument();
            var citylist = new List<City>();
            xmlDoc.Load(Server.MapPath("~/") + "prov-city.xml");
            string pname = "/provinces/province";
            string provinceId = pid ?? "";
            XmlNodeList xl = xmlDoc.SelectNodes(pname);
            IEnumerator ieType = xl.GetEnumerator();
            while (ieType.MoveNext())
            {
                XmlNode xn = (XmlNode)ieType.Current;
                XmlAttribute provinceAttr = xn.Attributes == null ? null : xn.Attributes["provinceid"];
                if (provinceAttr == null || provinceAttr.Value != provinceId)
                    continue;
                foreach (XmlNode cn in xn.SelectNodes("*[@name]"))
                    citylist.Add(new City { Name = cn.SelectSingleNode("@name").InnerText, Pid = pid, City_ID = cn.SelectSingleNode("@name").InnerText });
            }
            return citylist;
        }

        public JsonResult GetProvincelist()
        {
            var provincelist = Provincelist();
            return Json(provincelist, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Converts the cities of one province into dropdown items, using the name attribute for
        /// both Text and Value.
        /// </summary>
        public JsonResult GetCitylist(string pid)
        {
            string id = pid;
            var citylist = Citylist(pid).Where(m => m.Pid == id).ToList();
            List<SelectListItem> selectCity = new List<SelectListItem>();
            foreach (var info in citylist)
            {
                selectCity.Add(new SelectListItem
                {
                    Text = info.Name,
                    Value = info.City_ID
                });
            }
            return Json(selectCity, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Multiplies (byte + 1) over the 16 bytes of a new GUID in a long, subtracts the current
        /// tick count, and formats the result as lowercase hex. Outside a checked context the
        /// product wraps on overflow instead of throwing.
        /// </summary>
        private string GenerateId()
        {
            long i = 1;
            foreach (byte b in Guid.NewGuid().ToByteArray())
                i *= (b + 1);

            return String.Format("{0:x}", i - DateTime.Now.Ticks);
        }
        public ActionResult LoginInformation()
        {
            return View();
        }
        /// <summary>
        /// First runs GetServiceDeviceID so that loginname values are refreshed before the query.
        /// Non-admin users get rows filtered by each non-empty argument, with single quotes
        /// doubled. Admin users get an empty table, yet total still counts every row that has a
        /// userid.
        /// </summary>
        public ActionResult GetLoginData(string username, string telxno, string telnumber, string telno, int pagesize, int page)
        {
            DataTable ds = new DataTable();
            GetServiceDeviceID();

            string strWheres = "";
            if (Session["userid"].ToString() != "admin")
            {
                if (!string.IsNullOrEmpty(username))
                {
                    strWheres = strWheres + " and username = '" + UtilityHelper.ObjToString(username).Replace("'", "''") + "'";
                }
                if (!string.IsNullOrEmpty(telxno))
                {
                    strWheres = strWheres + " and telxno = '" + UtilityHelper.ObjToString(telxno).Replace("'", "''") + "'";
                }
                if (!string.IsNullOrEmpty(telno))
                {
                    strWheres = strWheres + " and telno = '" + UtilityHelper.ObjToString(telno).Replace("'", "''") + "'";
                }
                if (!string.IsNullOrEmpty(telnumber))
                {
                    strWheres = strWheres + " and telnumber = '" + UtilityHelper.ObjToString(telnumber).Replace("'", "''") + "'";
                }
                global::DBUtility.DbHelperSQL dbHelper = new global::DBUtility.DbHelperSQL(ConnectionString);
                // Skips the first `page` ids in id order and then takes `pagesize` rows, so page
                // is a row offset. For example, page=20 and pagesize=10 returns rows 21 to 30. The
                // same filter appears in both the inner and the outer WHERE so that the skipped
                // rows and the returned rows come from one set.
                string[] sqlArray = new string[] { "select top ", pagesize.ToString(), " * from WX_UserAccount where id not in (select top ", page.ToString(), " id from WX_UserAccount where isnull(userid,'') <> ''", strWheres, " order by id) and isnull(userid,'') <> ''", strWheres, " order by id" };
                ds = dbHelper.Query(string.Concat(sqlArray)).Tables[0];
            }
            AjaxTableResult<Object> page_result = new AjaxTableResult<Object>();
            page_result.rows = ds;
            page_result.success = true;
            // total comes from a separate count over the same filter, so it covers every matching
            // row regardless of the page.
            page_result.total = new global::DBUtility.DbHelperSQL(ConnectionString).Query("select id from WX_UserAccount where isnull(userid,'') <> ''" + strWheres).Tables[0].Rows.Count;
            return Content(JsonConvert.SerializeObject(page_result));
        }
        /// <summary>
        /// Computes the virtual folder as readataVirual does, and also yields "" when the folder
        /// name is empty. jiebangstring must hold at least four comma-separated fields in the order
        /// number, username, password, telno. Fewer fields throw IndexOutOfRangeException, and a
        /// null string throws on Split.
        /// </summary>
        public ActionResult jiebang(string jiebangstring)
        {
            string res = "";
            string path = Server.MapPath("~/").TrimEnd('\\');
            string rootPath = Server.MapPath("/").TrimEnd('\\');
            int index = path.LastIndexOf("\\");
            int rootIndex = rootPath.LastIndexOf("\\");
            string folder = path.Substring(index + 1);
            string rootFolder = rootPath.Substring(rootIndex + 1);
            if (folder == "")
            {
                res = "";
            }
            else if (folder.ToLower().Trim() != rootFolder.ToLower().Trim())
            {
                res = folder;
            }
            else
            {
                res = "";
            }
            string number = "";
            string username = "";
            string password = "";
            string telno = "";
            string td = jiebangstring;

            string[] s = td.Split(',');
            telno = s[3];
            password = s[2];
            username = s[1];
            number = s[0];

            // An empty fourth field falls back to the session user id.
            if (string.IsNullOrEmpty(telno))
            {
                telno = UtilityHelper.ObjToString(Session["userid"]);
            }
            else
            {
                telno = s[3];
            }
            // Sends state "1" with telno as billnumberid, username as helstatus and number as
            // paytype. The reply string is read as JSON: code "0" leads to WX_Userremove, code "1"
            // leads to WX_UserUnbind, and any other code returns the message alone. When a local
            // update fails, a fixed suffix is added to the message.
            string guuid = tijiaozc(telno, password, username, number, "1");
            Model.ReTurnReger model_ReTurnReger ;
            model_ReTurnReger=JsonConvert.DeserializeObject<Model.ReTurnReger>(guuid);
            if (UtilityHelper.ObjToString(model_ReTurnReger.code) == "0")
            {
                if (BLL.WXUserAccountService.WX_Userremove(Session["userid"].ToString(), password, telno, res, ConnectionString))
                    return Content(model_ReTurnReger.message);
                else
                {
                    return Content(model_ReTurnReger.message + "{设备码解绑,[系统信息与网银系统数据]数据库更新失败}");
                }
            }
            else if (UtilityHelper.ObjToString(model_ReTurnReger.code) == "1")
            {
                if (BLL.WXUserAccountService.WX_UserUnbind(Session["userid"].ToString(), username, res, ConnectionString))
                    return Content(model_ReTurnReger.message + "{设备码解绑成功}");
                else
                {
                    return Content(model_ReTurnReger.message + "{设备码解绑,[系统信息与网银系统数据]数据库更新失败}");
                }
            }
            else { return Content(model_ReTurnReger.message); }

        }
        /// <summary>
        /// Posts a form to the RegLogin2 method of wuyeService. The form carries a hardware-derived
        /// token, the fixed values flag=1, status=1 and yshtype=0, the session type as cpfrom, and
        /// the caller's state, which is "1" from jiebang and "2" from Leaving. It returns the
        /// concatenated InnerXml of the response root's children, and callers parse that text as
        /// JSON.
        /// </summary>
        private string tijiaozc(string billnumberid, string guuid, string imiee, string loginname, string state)
        {

            string hardWare = global::DBUtility.RALMEVELPubClass.PCHardWareInfo;
            Hashtable hashtable = new Hashtable();
            // Asks for the token with "0"; Leaving asks with "1" for the value it excludes in the
            // limit query.
            hashtable.Add("loginguid", wltver.GetServiceLoginToken(UtilityHelper.ObjToString(hardWare), "0"));
            hashtable.Add("flag", "1");
            hashtable.Add("status", "1");
            hashtable.Add("helstatus", imiee);
            hashtable.Add("paytype", loginname);
            hashtable.Add("billnumberid", UtilityHelper.ObjToString(billnumberid));
            hashtable.Add("cpfrom", UtilityHelper.ObjToString(Session["type"]));
            hashtable.Add("state", state);
            hashtable.Add("yshtype", "0");

            string wlcwUrl = "http://" + address + "/WLSafe/services/wuyeService";
            XmlDocument xmlDoc = WebServiceInvoke.HttpPost(wlcwUrl, "RegLogin2", hashtable);
            // A response without a root element makes DocumentElement null, and this line then
            // throws.
            XmlNodeList nodeList = xmlDoc.DocumentElement.ChildNodes;
            string xmlString = string.Empty;
            foreach (XmlNode xn in nodeList)
            {
                xmlString += xn.InnerXml;
            }
            return xmlString;

        }
        /// <summary>
        /// With deleted "0", it posts state "2" and calls GetResult with "1". Any other value first
        /// checks the registration limit, then calls jiebang, then calls GetResult with "0". The
        /// reply is "1" or "2" and depends only on GetResult's flag, not on the remote replies.
        /// </summary>
        public ActionResult Leaving(string jiebangstring, string deleted)
        {
            string res = "";
            string path = Server.MapPath("~/").TrimEnd('\\');
            string rootPath = Server.MapPath("/").TrimEnd('\\');
            int index = path.LastIndexOf("\\");
            int rootIndex = rootPath.LastIndexOf("\\");
            string folder = path.Substring(index + 1);
            string rootFolder = rootPath.Substring(rootIndex + 1);
            if (folder == "")
            {
                res = "";
            }
            else if (folder.ToLower().Trim() != rootFolder.ToLower().Trim())
            {
                res = folder;
            }
            else
            {
                res = "";
            }
            string number = "";
            string username = "";
            string password = "";
            string telno = "";
            string add = jiebangstring;

            string[] z = add.Split(',');
            telno = z[3];
            password = z[2];
            username = z[1];
            number = z[0];
            if (string.IsNullOrEmpty(telno))
            {
                telno = UtilityHelper.ObjToString(Session["userid"]);
            }
            else
            {
                telno = z[3];
            }
            bool flag = true;

            if (string.Equals(deleted, "0"))
            {
                string rem1 = tijiaozc(telno, password, username, number, "2");
                flag = BLL.WXUserAccountService.GetResult(Session["userid"].ToString(), password, "1", res, ConnectionString);
            }
            else
            {
                string hardWare = global::DBUtility.RALMEVELPubClass.PCHardWareInfo;
                string strWhere = "";
                // When the virtual folder is empty, no folder filter is added, so both the count
                // and the limit are taken across all folders.
                if (!string.IsNullOrEmpty(res))
                {
                    strWhere = strWhere + " and virtualname = '" + res + "'";
                }
                string loginguid = " and loginguid <> '" + wltver.GetServiceLoginToken(hardWare, "1") + "'";
                // Counts every account in this virtual folder. The limit comes from the first
                // WX_UserLimit row for the folder whose loginguid differs from the "1" token. With
                // count 5, maxnum 5 is rejected and maxnum 6 proceeds. A blank maxnum leaves limit
                // at 0, so the request is always rejected. A query that returns no rows throws on
                // Rows[0].
                int count = new global::DBUtility.DbHelperSQL(ConnectionString).Query("select id from WX_UserAccount where 1=1" + strWhere).Tables[0].Rows.Count;
                int limit = 0;
                if (!string.IsNullOrEmpty(UtilityHelper.ObjToString(new global::DBUtility.DbHelperSQL(ConnectionString).Query("select top 1 maxnum from WX_UserLimit where 1=1" + strWhere + loginguid).Tables[0].Rows[0]["maxnum"])))
                {
                    limit = Convert.ToInt32(UtilityHelper.ObjToString(new global::DBUtility.DbHelperSQL(ConnectionString).Query("select top 1 maxnum from WX_UserLimit where 1=1" + strWhere + loginguid).Tables[0].Rows[0]["maxnum"]));
                }
                if (count >= limit)
                {
                    return Content("超出注册数量限制");
                }
                jiebang(jiebangstring);
                flag = BLL.WXUserAccountService.GetResult(Session["userid"].ToString(), password, "0", res, ConnectionString);
            }
            if (flag)
            {
                return Content("1");
            }
            else
            {
                return Content("2");
            }

        }
        /// <summary>
        /// Posts GetServiceDeviceID with a token, status 0, the session type and source "pc", and
        /// parses the concatenated reply as a list of RegisterUserInfo. For each entry that has
        /// local login info, it sets loginname to the session user on accounts whose mac equals the
        /// entry's ygid. Exceptions from parsing or from the database are swallowed inside the try,
        /// so GetLoginData goes on with its query; a failing HTTP post is outside the try and still
        /// throws.
        /// </summary>
        private void GetServiceDeviceID()
        {
            string hardWare = global::DBUtility.RALMEVELPubClass.PCHardWareInfo;
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("loginguid", wltver.GetServiceLoginToken(UtilityHelper.ObjToString(hardWare), "0"));
            dictionary.Add("status", "0");
            dictionary.Add("type", UtilityHelper.ObjToString(Session["type"]));
            dictionary.Add("source", "pc");

            string wlcwUrl = "http://" + address + "/WLSafe/services/wuyeService";
            XmlDocument xmlDoc = WebServiceInvoke.HttpPost(wlcwUrl, "GetServiceDeviceID", dictionary);
            XmlNodeList nodeList = xmlDoc.DocumentElement.ChildNodes;
            string xmlString = string.Empty;
            foreach (XmlNode xn in nodeList)
            {
                xmlString += xn.InnerXml;

            }
            try
            {
                List<Model.RegisterUserInfo> list = JsonConvert.DeserializeObject<List<Model.RegisterUserInfo>>(xmlString);
                for (int j = 0; j < list.Count; j++)
                {
                    DataTable BindDdl1 = BLL.WXUserAccountService.GetLoginInfo(Session["userid"].ToString(), list[j].ygid, Session["type"].ToString(), ConnectionString);//ygid
                    if (BindDdl1.Rows.Count > 0)
                    {
                        string paytype = "0";
                        // status "2" maps paytype to "1", and any other status maps it to "0".
                        if (list[j].status == "2")
                        {
                            paytype = "1";
                        }
                        else
                        {
                            paytype = "0";
                        }
                        // The state IN list accepts the session type, the derived paytype or the
                        // entry's yhsubbranchid. Quotes are doubled in ygid and yhsubbranchid.
                        string[] sqlArray = new string[] { "update WX_UserAccount set loginname = '", UtilityHelper.ObjToString(Session["userid"]), "' where mac = '", UtilityHelper.ObjToString(list[j].ygid).Replace("'", "''"), "' and state in ('", Session["type"].ToString(), "', '", paytype, "', '", UtilityHelper.ObjToString(list[j].yhsubbranchid).Replace("'", "''"), "')" };
                        string sql = string.Concat(sqlArray);
                        bool backstr = BLL.WXUserAccountService.ExecuteSql(Session["userid"].ToString(), sql, ConnectionString);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

    }
    /// <summary>
    /// Serialized by GetProvincelist. Provincelist sets only P_ID and P_Name, so cityname and
    /// citycode stay null in the JSON.
    /// </summary>
    public class Province
    {
        public string P_ID { get; set; }
        public string P_Name { get; set; }
        public string cityname { get; set; }
        public string citycode { get; set; }
    }
    /// <summary>
    /// Filled by Citylist: Name and City_ID both hold the city's name attribute, and Pid holds the
    /// requested province id.
    /// </summary>
    public class City
    {
        public string Name { get; set; }
        public string Pid { get; set; }
        public string City_ID { get; set; }
    }
}
