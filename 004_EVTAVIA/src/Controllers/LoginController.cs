/*
 * Handles login for a setup with several account sets. Each account-set code maps to a database
 * name and a connection string, found by scanning TestZT().GetListData(). getLogin compares a
 * value read from that database with the client's server value, checks the credentials through a
 * version-specific login interface, and issues a forms-authentication cookie whose name packs the
 * user and account-set details. Before starting a background task, getLogin writes the connection
 * string and code into instance fields, and that task reads them. Cancellation clears the ticket,
 * the session and the cookie, and GetZtData returns the account-set list as a JSON string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Xml;
using BLL;
using DBUtility;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using System.Net.Mail;
using System.Web.Security;
using System.Threading.Tasks;
using Common;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Singletons;

namespace EVTAVIA.Controllers
{
    public class LoginController : Controller
    {
        public string username = "";
        public string Zone = "";
        /// <summary>
        /// DBName and ZtCode are instance state that SubmitUserPortrayal reads, so getLogin must
        /// assign them before it starts the task.
        /// </summary>
        public string DBName = "";
        public string ZtCode = "";
        private RalmevelProductVersion Wltver = new RalmevelProductVersion();

        /// <summary>
        /// Looks up the connection string for the account-set code sent in the request, queries
        /// that database and returns one of two fixed strings, chosen from the first row's value. A
        /// missing parameter and an empty result give the same answer as a matching value.
        /// Exceptions come back as their message.
        /// </summary>
        public ActionResult GetLoginValidate()
        {
            try
            {
                if (!string.IsNullOrEmpty(Request[StringTable.GetString(74220)]))
                {
                    DataTable dt = new BLL.Interface.TestZT().GetListData();
                    string DbConstr = "";
                    foreach (DataRow r in dt.Rows)
                    {
                        // Only the stored code is trimmed, so a request value with surrounding
                        // spaces matches no row. DbConstr then stays empty and the query below
                        // fails into the catch.
                        if (r[StringTable.GetString(184066)].ToString().Trim() == Request[StringTable.GetString(74220)])
                        {
                            DbConstr = CommonHelper.InputText(r[StringTable.GetString(184079)].ToString());
                            break;
                        }
                    }
                    DataTable dtLaw = new SqlHelper(DbConstr).Query(StringTable.GetString(184104)).Tables[0];
                    if (dtLaw.Rows.Count > 0)
                    {
                        if (dtLaw.Rows[0][StringTable.GetString(66265)].ToString() == StringTable.GetString(61923))
                        {
                            return Json(StringTable.GetString(8417));
                        }
                        return Json(StringTable.GetString(8426));
                    }
                    return Json(StringTable.GetString(8417));
                }
                else
                {
                    return Json(StringTable.GetString(8417));
                }
            }
            catch (Exception ex)
            {
                return Json(ex.Message);
            }
        }

        /// <summary>
        /// 获取登录验证
        /// </summary>
        /// <param name="username">登录账户</param>
        /// <param name="ztcode">账套</param>
        /// <param name="password">登录密码</param>
        /// <param name="server">服务器Url</param>
        /// <returns></returns>
        public ActionResult getLogin(string username, string ztcode, string password, string server)
        {
            // Every argument passes through InputText before it is compared or used in a query.
            username = CommonHelper.InputText(username);
            ztcode = CommonHelper.InputText(ztcode);
            password = CommonHelper.InputText(password);
            server = CommonHelper.InputText(server);
            try
            {
                RalmevelProductVersion wltv = new RalmevelProductVersion();
                // If ReflectionObj fails, the error is swallowed so the login still goes ahead.
                try
                {
                    wltv.ReflectionObj(StringTable.GetString(63096), Session);
                }
                catch
                {
                }

                string Dbname = string.Empty;
                string DbConstr = string.Empty;
                DataTable dt = new DataTable();
                dt = new BLL.Interface.TestZT().GetListData();
                // The first row whose trimmed code equals the trimmed ztcode wins. If no row
                // matches, both values stay empty, the query below throws, and the outer catch
                // answers with Succeed 0.
                foreach (DataRow r in dt.Rows)
                {
                    if (r[StringTable.GetString(184066)].ToString().Trim() == ztcode.Trim())
                    {
                        Dbname = CommonHelper.InputText(r[StringTable.GetString(68269)].ToString());
                        DbConstr = CommonHelper.InputText(r[StringTable.GetString(184079)].ToString());
                        break;
                    }
                }
                // The task is created unstarted so the fields it reads can be set first. It is
                // never awaited and runs alongside the rest of this request. If Start throws, the
                // task is disposed and the login continues.
                Task Taskccc = new Task(new Action(SubmitUserPortrayal));
                try
                {
                    DBName = DbConstr;
                    ZtCode = ztcode;
                    Taskccc.Start();
                }
                catch (Exception)
                {
                    Taskccc.Dispose();
                }

                AjaxResult ar = new AjaxResult();
                // Takes the first row of the result. An empty result throws an index error, which
                // the outer catch reports.
                string normalcode = new SqlHelper(DbConstr).Query(StringTable.GetString(184274)).Tables[0].Rows[0][StringTable.GetString(66265)].ToString();
                // On a mismatch the reply has IsSuccess true and Succeed 2, and its message embeds
                // both values. The credentials are not checked at all in this case.
                if (normalcode != server)
                {
                    ar.IsSuccess = true;
                    ar.Succeed = 2;
                    ar.Message = StringTable.GetString(184401) + server + StringTable.GetString(184416) + normalcode + StringTable.GetString(184429);
                    return Json(AjaxResult.JsonNETResult(ar));
                }

                // Dbname chooses which login implementation runs, and the connection string tells
                // it where to run.
                DataTable data = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(Dbname).Login(username, password, DbConstr);
                if (data.Rows.Count > 0)
                {
                    string userId = data.Rows[0][StringTable.GetString(62230)].ToString();
                    ar.Succeed = IntConstants.GetInt(74296);
                    // IsSuccess is true whenever the looked-up constant is non-zero.
                    ar.IsSuccess = IntConstants.GetInt(74300) != 0;
                    ar.Message = StringTable.GetString(184454);
                    // Dbname goes into the editionName parameter and the connection string into
                    // dBName, so both end up in the ticket name. The password is passed in, but
                    // FormsAuthen writes an empty string in its slot.
                    FormsAuthen(userId, username, Dbname, DbConstr, ztcode, password,
                        data.Rows[0][StringTable.GetString(184463)].ToString(),
                        data.Rows[0][StringTable.GetString(184488)].ToString(),
                        data.Rows[0][StringTable.GetString(77545)].ToString());
                }
                else
                {
                    // Wrong credentials still report IsSuccess true, so the client has to tell
                    // failure apart by Succeed 0.
                    ar.IsSuccess = true;
                    ar.Succeed = 0;
                    ar.Message = StringTable.GetString(184515);
                }
                return Json(AjaxResult.JsonNETResult(ar));
            }
            catch (Exception ex)
            {
                // Any exception is answered in the same shape as a credential failure, with the
                // exception message as text.
                AjaxResult ar = new AjaxResult();
                ar.IsSuccess = true;
                ar.Succeed = 0;
                ar.Message = ex.Message;
                return Json(AjaxResult.JsonNETResult(ar));
            }
        }

        #region 客户画像
        /// <summary>
        /// 访问
        /// </summary>
        public void SubmitUserPortrayal()
        {
            //客户画像方法
            BLL.Interface.UserPortrayalFilterReport.SubmitUserPortrayal(DBName, ZtCode);
        }
        #endregion
        /// <summary>
        /// Runs a fixed chain of Replace calls, and each one works on the output of the one before.
        /// Reordering the calls can therefore change the result. A null Val throws on the first
        /// Replace.
        /// </summary>
        public static string FilterVal(string Val)
        {
            string wd = Val;
            wd = wd.Replace(StringTable.GetString(28575), "");
            wd = wd.Replace(StringTable.GetString(57310), "");
            wd = wd.Replace(StringTable.GetString(28581), StringTable.GetString(28584));
            wd = wd.Replace(StringTable.GetString(28587), StringTable.GetString(28587));
            wd = wd.Replace(StringTable.GetString(28590), StringTable.GetString(28590));
            wd = wd.Replace(StringTable.GetString(28605), StringTable.GetString(28605));
            wd = wd.Replace(StringTable.GetString(28608), StringTable.GetString(28608));
            wd = wd.Replace(StringTable.GetString(28611), StringTable.GetString(28614));
            wd = wd.Replace(StringTable.GetString(57315), StringTable.GetString(57318));
            wd = wd.Replace(StringTable.GetString(57321), StringTable.GetString(57324));
            wd = wd.Replace(StringTable.GetString(7635), StringTable.GetString(28617));
            wd = wd.Replace(StringTable.GetString(40215), StringTable.GetString(57327));
            wd = wd.Replace(StringTable.GetString(28626), StringTable.GetString(28629));
            wd = wd.Replace(StringTable.GetString(28632), StringTable.GetString(28635));
            wd = wd.Replace(StringTable.GetString(28620), StringTable.GetString(57330));
            wd = wd.Replace(StringTable.GetString(28593), StringTable.GetString(57341));
            wd = wd.Replace(StringTable.GetString(28599), StringTable.GetString(57350));
            return wd;
        }


        /// <summary>
        /// 验证通过表单方式登陆
        /// </summary>
        /// <param name="id">UserID</param>
        /// <param name="name">用户名</param>
        /// <param name="editionName">系统版本名称</param>
        /// <param name="dBName">数据库</param>
        /// <param name="ztcode">账套</param>
        /// <param name="pwd">密码（不写入票据：票据中该位置为空）</param>
        /// <param name="LimitGroupID">菜单权限组</param>
        /// <param name="LimitAutoSync">是否自动更新</param>
        /// <param name="systype">系统产品标识码：CS=CS绿标系统;OS=OS绿标系统;US=US绿标系统;MD=MD绿标系统;基础包标准版=JC</param>
        public void FormsAuthen(string id, string name, string editionName, string dBName, string ztcode, string pwd, string LimitGroupID, string LimitAutoSync, string systype)
        {
            // A true value makes GetAuthCookie produce a persistent cookie.
            bool rememberPass = true;

            // The fields are joined with one separator in a fixed order: name, editionName,
            // dBName, ztcode, an empty slot, systype, LimitGroupID, LimitAutoSync and a new Guid.
            // Code that splits the name depends on these positions, so the empty slot keeps them
            // stable. The Guid makes each login's ticket name unique.
            string ticketName = name + StringTable.GetString(28632) + editionName + StringTable.GetString(28632) + dBName + StringTable.GetString(28632) + ztcode + StringTable.GetString(28632) + "" + StringTable.GetString(28632) + systype + StringTable.GetString(28632) + LimitGroupID + StringTable.GetString(28632) + LimitAutoSync + StringTable.GetString(28632) + Guid.NewGuid().ToString(StringTable.GetString(40196));

            HttpCookie authCookie = FormsAuthentication.GetAuthCookie(ticketName, rememberPass);
            // The cookie is decrypted only to copy the version, the dates and the persistence flag
            // into a new ticket.
            FormsAuthenticationTicket ticket = FormsAuthentication.Decrypt(authCookie.Value);

            //窗体身份验证的票据相关信息，UserData 中放入 UserID
            FormsAuthenticationTicket authTicket = new FormsAuthenticationTicket(ticket.Version, ticket.Name, ticket.IssueDate, ticket.Expiration, ticket.IsPersistent, id);

            // The ticket is re-encrypted with the user id as UserData and replaces the cookie
            // value. Without this step, UserData would not hold the id.
            authCookie.Value = FormsAuthentication.Encrypt(authTicket);

            //向当前响应中添加一个 HTTP cookie。
            Response.Cookies.Add(authCookie);
        }

        /// <summary>
        /// 安全退出
        /// </summary>
        /// <returns></returns>
        public ActionResult Cancellation()
        {
            // Signs out, drops the session, then adds a cookie with the forms cookie name, an
            // empty value and a past expiry so the browser discards the old one. AddMinutes(-365)
            // puts the expiry about six hours in the past.
            FormsAuthentication.SignOut();
            Session.Abandon();

            HttpCookie cookie = new HttpCookie(FormsAuthentication.FormsCookieName, "");
            cookie.Expires = DateTime.Now.AddMinutes(-365);
            Response.Cookies.Add(cookie);//向页面添加cookie

            return RedirectToAction(StringTable.GetString(65656));
        }


        /// <summary>
        /// Wraps url between two fixed strings and posts to the result with no parameters. It then
        /// concatenates the InnerText of the root element's children. Any failure, including a
        /// response with no root element, returns a fixed string.
        /// </summary>
        public string GetDate(string url)
        {
            try
            {
                string url2 = StringTable.GetString(68358) + url + StringTable.GetString(184592);

                Dictionary<string, object> param = new Dictionary<string, object>();
                XmlDocument xd = WebServiceInvoke.HttpPost(url2, StringTable.GetString(184639), param);
                XmlNodeList xnl;
                XmlElement rootElem = xd.DocumentElement;
                xnl = rootElem.ChildNodes;
                string xmlvalue = string.Empty;
                foreach (XmlNode xn in xnl)
                {
                    xmlvalue += xn.InnerText;
                }
                return xmlvalue;
            }
            catch (Exception)
            {
                return StringTable.GetString(8426);
            }
        }

        //读取授权窗口  
        private string readataVirual()
        {
            // Request[...] searches the query string, the form, cookies and server variables, and
            // a missing key gives null, so Trim throws. Each value is cut after the first marker.
            // If the marker is absent, IndexOf returns -1 and the cut starts from the offset minus
            // one.
            string firstKey = System.Web.HttpContext.Current.Request[StringTable.GetString(63063)].Trim(new char[] { (char)IntConstants.GetInt(74596) });
            string secondKey = System.Web.HttpContext.Current.Request[StringTable.GetString(40204)].Trim(new char[] { (char)IntConstants.GetInt(74608) });
            int length1 = firstKey.IndexOf(StringTable.GetString(11301));
            int length2 = secondKey.IndexOf(StringTable.GetString(11301));
            string firstValue = firstKey.Substring(length1 + IntConstants.GetInt(74612));
            string secondValue = secondKey.Substring(length2 + IntConstants.GetInt(74616));
            // Returns the first value when the two differ ignoring case and outer whitespace,
            // otherwise an empty string.
            if (firstValue.ToUpper().Trim() != secondValue.ToUpper().Trim())
            {
                return firstValue;
            }
            else
            {
                return "";
            }
        }


        /// <summary>
        /// 登录页
        /// </summary>
        /// <returns></returns>
        public ActionResult V_Login()
        {
            // The result of IsCANSHU decides which session entry is shown to the view.
            if (CommonHelper.IsCANSHU() == StringTable.GetString(185846))
            {
                ViewBag.main = Session[StringTable.GetString(185868)];
            }
            else
            {
                ViewBag.main = Session[StringTable.GetString(185933)];
            }

            return View();
        }

        /// <summary>
        /// 单位数据
        /// </summary>
        /// <returns></returns>
        public JsonResult GetZtData()
        {
            DataTable dt = new DataTable();
            #region  === 缓存 用做授权
            // Same extraction as readataVirual, but with its own trim characters and offsets. The
            // same null and missing-marker behaviour applies.
            string firstKey = System.Web.HttpContext.Current.Request[StringTable.GetString(63063)].Trim(new char[] { (char)IntConstants.GetInt(74676) });
            string secondKey = System.Web.HttpContext.Current.Request[StringTable.GetString(40204)].Trim(new char[] { (char)IntConstants.GetInt(74688) });

            int length1 = firstKey.IndexOf(StringTable.GetString(11301));
            int length2 = secondKey.IndexOf(StringTable.GetString(11301));
            string firstValue = firstKey.Substring(length1 + IntConstants.GetInt(74692));
            string secondValue = secondKey.Substring(length2 + IntConstants.GetInt(74696));

            // A first value that contains the marker gets the full list. Otherwise differing
            // values get the list filtered for firstValue, and equal values get the full list.
            if (firstValue.Contains(StringTable.GetString(63068)))
            {
                dt = new BLL.Interface.TestZT().GetListData();
            }
            else
            {
                if (firstValue.ToUpper().Trim() != secondValue.ToUpper().Trim())
                {
                    dt = new BLL.Interface.TestZT().GetListvirtualData(firstValue);
                }
                else
                {
                    dt = new BLL.Interface.TestZT().GetListData();
                }
            }

            #endregion
            // Removes rows whose upper-cased name contains a fixed string. Stepping i back after
            // Remove re-checks the row that shifts into position i. For example, with rows A and B
            // where A is removed at i=0, i becomes -1, then 0, and B is checked.
            for (int i = 0; i < dt.Rows.Count; i++)//删除数据
            {
                DataRow dr = dt.Rows[i];
                if (dt.Rows[i][StringTable.GetString(68269)].ToString().ToUpper().Contains(StringTable.GetString(185998)))
                {
                    dt.Rows.Remove(dr);
                    i = i - 1;
                }
            }
            // The whole JsonResult wrapper is serialized by Json.NET, ignoring reference loops.
            // The table appears under Data next to its other properties.
            JsonResult jsonResult = new JsonResult();
            jsonResult.Data = dt;
            jsonResult.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            Newtonsoft.Json.JsonSerializerSettings ste = new Newtonsoft.Json.JsonSerializerSettings();
            ste.ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore;
            Newtonsoft.Json.JsonSerializerSettings settings = ste;
            string json = JsonConvert.SerializeObject(jsonResult, settings);
            // The serialized text goes into Json again, so the client receives a JSON string
            // literal that it must parse a second time to reach the table.
            return Json(json, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Returns the same IsCANSHU value that V_Login uses to pick its session entry.
        /// </summary>
        public string GetAppVersion()
        {
            return CommonHelper.IsCANSHU();
        }
    }
}
