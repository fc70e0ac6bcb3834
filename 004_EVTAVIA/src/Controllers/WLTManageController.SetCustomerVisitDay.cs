/*
 * Handles a request that records visit settings for a list of customers. It parses a JSON request
 * field, builds one combined SQL text with one statement per customer, and runs the whole batch in
 * a single ExecuteSql call. Each customer's statement is picked by that customer's existing count.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Data;
using DBUtility;
using Maticsoft.DBUtility;
using Common;
using ICSharpCode.SharpZipLib.Zip;
using System.IO.Compression;
using BLL;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using EVTAVIA.Models;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Singletons;


namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        #region 设置客户拜访频次
        public ActionResult SetCustomerVisitDay()
        {
            try
            {
                dynamic tData = JsonConvert.DeserializeObject(Request[StringTable.GetString(396132)]);

                // Single quotes are doubled so the value can sit inside quoted SQL literals; the
                // customer ID gets the same treatment below.
                string tUserID = tData[StringTable.GetString(396139)].ToString().Replace("'", "''");

                StringBuilder tSql = new StringBuilder();

                foreach (var tCustomer in tData[StringTable.GetString(394524)])
                {
                    // Every count lookup runs before the batch executes, so statements earlier in
                    // this loop never change later lookups, and a customer listed twice takes the
                    // same branch both times.
                    if (GetCustomerVisitDayCount(tCustomer[StringTable.GetString(145098)].ToString(), ConnectionString) == IntConstants.GetInt(141168))
                    {
                        tSql.Append(string.Concat(new string[] { StringTable.GetString(396197), tUserID, StringTable.GetString(237006), DateTime.Now.ToString(StringTable.GetString(61572)), StringTable.GetString(394630) }) + tCustomer[StringTable.GetString(145098)].ToString().Replace("'", "''") + StringTable.GetString(95399));
                    }
                    else
                    {
                        tSql.Append(StringTable.GetString(396290) + tUserID + StringTable.GetString(98654) + tCustomer[StringTable.GetString(145098)].ToString().Replace("'", "''") + StringTable.GetString(98654) + DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(101606));
                    }
                }

                // If the customer list is empty, the batch text sent here is empty.
                if (new DbHelperSQLP(ConnectionString).ExecuteSql(tSql.ToString()) > IntConstants.GetInt(141492))
                {
                    return Content("Yes");
                }

                return Content(StringTable.GetString(98160));
            }
            catch (Exception ex)
            {
                // Parse, lookup and execution errors all come back as the exception message in the
                // response body, not as an error status.
                return Content(ex.Message);
            }
        }
        #endregion
    }
}
