/*
 * Deletes ModifyBtype rows in one batch: it reads a JSON array from the request field "data",
 * lists every element's id in one SQL IN clause, runs it through DbHelperSQL with the client
 * address and user id, and returns plain text.
 */
using System;
using System.Linq;
using System.Web.Security;
using System.Web.SessionState;
using System.Net.Http;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Model;
using System.Web.Script.Serialization;
using DBUtility;
using WlgjCommon;


namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 批量删除提交的记录
        /// </summary>
        /// <returns></returns>
        public ActionResult DeleteModifyBtype()
        {
            try
            {
                dynamic list = JsonConvert.DeserializeObject(Request["data"]);
                string sql = "delete from ModifyBtype where ID in (";

                for (int i = 0; i < list.Count; i++)
                {
                    // Single quotes are doubled so each id stays one quoted literal, e.g. a'b
                    // becomes 'a''b'.
                    string id = Convert.ToString(list[i]["id"]).Replace("'", "''");
                    // The last id closes the list, so ids 5 and 7 give "ID in ('5','7')".
                    if (i == list.Count - 1)
                    {
                        sql = sql + ("'" + id + "')");
                    }
                    else
                    {
                        sql = sql + ("'" + id + "',");
                    }
                }

                // Only a count above zero counts as success, so ids that match no row return the
                // failure text.
                if (DbHelperSQL.ExecuteSql(Request.UserHostAddress, sql, GetUserIDByCookies()) > 0)
                {
                    return Content("删除成功");
                }
                return Content("删除失败");
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
    }
}
