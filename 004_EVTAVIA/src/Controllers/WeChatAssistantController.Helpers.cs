using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Mvc;
using DBUtility;

namespace EVTAVIA.Controllers
{
    public partial class WeChatAssistantController
    {
        private readonly MdConvert md = new MdConvert();

        /// <summary>
        /// This installation's device key: its hardware information.
        /// </summary>
        private string SelectSoleDeviceKey()
        {
            return RALMEVELPubClass.PCHardWareInfo;
        }

        /// <summary>
        /// Once the company is saved, its service addresses go to the page's client (setcompapi).
        /// </summary>
        private void SetVotes(DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                setcompapi(dt);
            }
        }

        /// <summary>
        /// The WeChat service address of the signed-in user (none is registered: "").
        /// </summary>
        private string GetServerByUserGuid()
        {
            return "";
        }

        /// <summary>
        /// The database a service address works on: the signed-in account set's.
        /// </summary>
        private string GetCurrSelectDatabaseNameByWEBEditionNo(string serverUrl)
        {
            return DBName;
        }

        private DataTable ExecuteDataTable(string dbName, object parameters, string sql)
        {
            return new DbHelperSQL(dbName).Query(sql).Tables[0];
        }

        private void SetCustomerGuid(string guid)
        {
            ViewData["Uguid"] = guid;
        }

        /// <summary>
        /// The WeChat services the page's menu offers: none registered here.
        /// </summary>
        private void SetServerMenu()
        {
            ViewData["ServerMenu"] = new List<string>();
        }

        /// <summary>
        /// Tells the edition's web API about the change; this installation has none to call.
        /// </summary>
        private void VisitWEBApi(string webEditionName, string method)
        {
        }

        private ActionResult ReturnSuccessJsonResult(string json)
        {
            return Content(json, "application/json");
        }

        private ActionResult ToJsonContent(string json)
        {
            return Content(json, "application/json");
        }

        /// <summary>
        /// The WeChat sign-in (OAuth) settings of the account set for the page.
        /// </summary>
        private void Load_Sys_SET_OAUTH()
        {
            ViewData["OAuth"] = DALHelper.Query("select * from Sys_SET_OAUTH").Tables[0];
        }

        private string GetUserID()
        {
            return LoginId;
        }

        private string GetLoginName()
        {
            return LoginName;
        }

        private string GetRALMEVELUserTppeID()
        {
            return TypeUseruuID;
        }

        /// <summary>
        /// Conversions the assistant pages use.
        /// </summary>
        private class MdConvert
        {
            public string ReturnYNtoCN(ref bool ok)
            {
                return ok ? "成功" : "失败";
            }

            public string TransToString(object value)
            {
                return value == null || value == DBNull.Value ? "" : value.ToString();
            }
        }
    }
}
