/*
 * Handles customer registration for the WeChat assistant and gathers machine hardware details.
 * GetZT queries hardware rows from the current user's database, turns each into a UserPCZTModel,
 * serializes the list to JSON and posts it to a remote BindUserPCInfo endpoint, returning both the
 * JSON and the reply. readataVirual reads the same text file twice and returns the part after a
 * marker only when both reads agree. AddCustomer records the customer guid and menu before showing
 * the form. SaveCustomer then takes that form, obtains a check string from the server and posts
 * the customer data with it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Mvc;
using Model;
using Newtonsoft.Json;
using BLL;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Xml;
using DBUtility;
using WlgjCommon;

namespace EVTAVIA.Controllers
{
    public partial class WeChatAssistantController : BaseController
    {

        #region 获取各个电脑状态

        /// <summary>
        /// 获取各个电脑状态
        /// </summary>
        private string GetZT(string WXSerUrl)
        {

            // One model is added per returned row, so a null or empty table leaves the list empty
            // and "[]" is still serialized and posted.
            List<UserPCZTModel> list = new List<UserPCZTModel>();
            UserPCZTModel pcztModel = new UserPCZTModel();
            string sercer_url = GetServerByUserGuid();
            // The database name depends on the server resolved from the current user's guid, so
            // both lookups must succeed before the query runs.
            string Databse = GetCurrSelectDatabaseNameByWEBEditionNo(sercer_url);
            string sqlStr = RALMEVELPubClass.PCHardWareInfo;
            DataTable dtZT = ExecuteDataTable(Databse, null, sqlStr);
            if (dtZT != null && dtZT.Rows.Count > 0)
            {
                for (int i = 0; i < dtZT.Rows.Count; i++)
                {
                    pcztModel = new Model.UserPCZTModel();

                    pcztModel.userGuid = "";
                    // dpInfoGuid receives the query text itself, and both date fields get the
                    // fixed 1900-01-01 placeholder rather than a value from the row.
                    pcztModel.dpInfoGuid = sqlStr;
                    pcztModel.gzsj = Convert.ToDateTime("1900-01-01 00:00:00");
                    pcztModel.cpuxh = Convert.ToString(dtZT.Rows[i]["cpuxh"]);
                    pcztModel.cpuyzbh = Convert.ToString(dtZT.Rows[i]["cpuyzbh"]);
                    pcztModel.dycpm = Convert.ToString(dtZT.Rows[i]["dycpm"]);
                    pcztModel.hdyzhbh = Convert.ToString(dtZT.Rows[i]["hdyzhbh"]);
                    pcztModel.czsj = Convert.ToDateTime("1900-01-01 00:00:00");

                    list.Add(pcztModel);
                }
            }

            // The result is the JSON, then the literal "[@]" separator, then the raw response of
            // the POST, so callers can split on "[@]" to get both parts.
            return JsonConvert.SerializeObject(list, Newtonsoft.Json.Formatting.None, new JsonConverter[1] { new Newtonsoft.Json.Converters.DataTableConverter() }) + "[@]" + public_method.http_post_str(WXSerUrl + "/ClientCommon/BindUserPCInfo", JsonConvert.SerializeObject(list, Newtonsoft.Json.Formatting.None, new JsonConverter[1] { new Newtonsoft.Json.Converters.DataTableConverter() }));

        }
        #endregion

        #region 读取ava方法
        /// <summary>
        /// 读取ava方法
        /// </summary>
        /// <returns></returns>
        private string readataVirual()
        {
            string ss = new Microsoft.VisualBasic.Devices.Computer().FileSystem.ReadAllText("Virtual Machine Test (TM) - IBM ServeRAID-8k SATA 12.10.0.0 Controlle");
            // Index 0 keeps its default '\0', so Trim removes both null characters and U+FFFF from
            // each end of the text.
            char[] dgge = new char[2];
            dgge[1] = Convert.ToChar(65535);
            //读取大小一样，保证数据没问题
            string stra = ss.Trim(dgge);
            string ssb = new Microsoft.VisualBasic.Devices.Computer().FileSystem.ReadAllText("Virtual Machine Test (TM) - IBM ServeRAID-8k SATA 12.10.0.0 Controlle");
            char[] dggf = new char[2];
            dggf[1] = Convert.ToChar(65535);
            string strb = ssb.Trim(dggf);
            // If "-  " is absent IndexOf gives -1 and Substring starts at 3; a marker found at
            // index 10 yields text from index 14, and text too short for that start makes
            // Substring throw.
            int lengtha = stra.IndexOf("-  ");
            int lengthb = strb.IndexOf("-  ");

            string stra2 = stra.Substring(lengtha + 4);
            string strb2 = strb.Substring(lengthb + 4);
            // The match ignores case and surrounding whitespace, but the untrimmed stra2 is what
            // gets returned.
            if (stra2.Trim().ToUpper() == strb2.Trim().ToUpper())
            {
                return stra2;
            }
            else
            {
                return "";
            }
        }
        #endregion

        #region 更新quemail 和客户信息
        /// <summary>
        /// 更新quemail 和客户信息
        /// </summary>
        /// <returns></returns>
        public ActionResult AddCustomer()
        {
            string Uguid = Request["Uguid"];

            // The guid is stored before the menu is built and the view is rendered.
            SetCustomerGuid(Uguid);
            SetServerMenu();

            return View();
        }
        /// <summary>
        /// 更新quemail 和客户信息
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveCustomer()
        {
            string Database;
            string sercer_name;
            string telNo, phoneNo, industry, linkMan, WeChatNo;
            Database = Request["Database"];
            sercer_name = Request["sercer_name"];
            linkMan = Request["linkMan"];
            telNo = Request["telNo"];
            phoneNo = Request["phoneNo"];
            industry = Request["industry"];
            WeChatNo = Request["WeChatNo"];
            string WEBEditionName = public_method.GetWEBEditionName2(GetServerByUserGuid());
            string sercer_url = public_method.getnotify(Request["sercer_name"]);
            // getnotify returns "false" when the name has no token, and the user then gets only a
            // text message.
            if (sercer_url == "false")
            {
                return Content("没有该用户的token请检查用户名是否正确");
            }
            else
            {
                string guid = System.Guid.NewGuid().ToString();
                // A fresh guid is used unless both the web edition and the Bindtype field are "0",
                // in which case the existing Uguid is reused.
                if (WEBEditionName == "0" && Request["Bindtype"] == "0")
                {
                    guid = Request["Uguid"];
                }
                // The notify URL is turned into the EncryptionByMD5 endpoint, and the guid joined
                // with the hardware info is sent to it to obtain a check string.
                string hardWarestr = public_method.HttpPost(sercer_url.Replace("rtnNotice.aspx", "ClientCommon/EncryptionByMD5") + "?md_token=" + public_method.MDToken + "&timestamp=" + public_method.TimeStamp + "&type=1", guid + public_method.PCHardWareInfo);
                if (public_method.Verify_Json(hardWarestr))
                {
                    // CheckStr from this reply is passed as keyStr and is appended without URL
                    // encoding.
                    Json_status m = JsonConvert.DeserializeObject<Json_status>(hardWarestr);
                    if (WEBEditionName == "0")
                    {
                        // LinkMan is HTML-encoded before URL encoding, and WXSerName is always
                        // sent empty.
                        public_method.HttpPost(sercer_url + "?action=AddCustomerToQue", "Guid=" + HttpUtility.UrlEncode(guid) + "&nickname=" + HttpUtility.UrlEncode(sercer_name) + "&Phone=" + HttpUtility.UrlEncode(phoneNo) + "&WXSerName=" + Server.HtmlEncode("") + "&Industry=" + HttpUtility.UrlEncode(industry)
                                                + "&LinkMan=" + HttpUtility.UrlEncode(Server.HtmlEncode(linkMan)) + "&telNo=" + HttpUtility.UrlEncode(telNo) + "&CustomerWXH=" + HttpUtility.UrlEncode(WeChatNo) + "&keyStr=" + m.CheckStr + "&Databse=" + HttpUtility.UrlEncode(Database));
                    }
                    else
                    {
                        public_method.HttpPost(sercer_url + "?action=AddCustomerToQue", "Guid=" + HttpUtility.UrlEncode(guid) + "&nickname=" + HttpUtility.UrlEncode(sercer_name) + "&Phone=" + HttpUtility.UrlEncode(phoneNo) + "&WXSerName=" + Server.HtmlEncode("") + "&Industry=" + HttpUtility.UrlEncode(industry)
                                               + "&LinkMan=" + HttpUtility.UrlEncode(Server.HtmlEncode(linkMan)) + "&telNo=" + HttpUtility.UrlEncode(telNo) + "&CustomerWXH=" + HttpUtility.UrlEncode(WeChatNo) + "&keyStr=" + m.CheckStr + "&Databse=" + HttpUtility.UrlEncode(Database));
                    }

                    // After the queue post, the web API is called and the menu refreshed, and only
                    // then does the user land on the system log.
                    VisitWEBApi(WEBEditionName, "YYCommon/AddCustomerToQue");
                    SetServerMenu();
                    return RedirectToAction("Index", "SystemLog");
                }
                else
                {
                    // An invalid reply skips the customer post entirely.
                    return RedirectToAction("Index", "AddCustomer");
                }
            }
        }
        #endregion

    }
}
