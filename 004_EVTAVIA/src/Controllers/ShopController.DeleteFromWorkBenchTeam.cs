/*
 * Removes shop team members. It requires a WeChat OpenID, reads a JSON list of team IDs, builds
 * one SQL batch from resource fragments and the current time, runs it once, and returns a success
 * or fail flag.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using WlgjCommon;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 商铺
    /// </summary>
    public partial class ShopController : BaseController
    {
        /// <summary>
        /// 店铺成员删除
        /// </summary>
        /// <returns>执行结果</returns>
        public ActionResult DeleteFromWorkBenchTeam()
        {
            // Requests without an OpenID are redirected before any database work.
            if (string.IsNullOrEmpty(ContextHandle.GetWeChatOpenID(this)))
            {
                return RedirectToAction(WlgjWebStringResource.Index, WlgjWebStringResource.WeChatIndex);
            }
            dynamic postData = JsonConvert.DeserializeObject(Request[WlgjWebStringResource.TeamIDs]);
            string sql = string.Empty;
            for (int i = 0; i < postData.Count; i++)
            {
                // Only word characters and hyphens are kept, so "ab'1 2" becomes "ab12".
                string teamID = Regex.Replace(Convert.ToString(postData[i]), @"[^\w\-]", string.Empty);
                // Each ID is placed at three points in its statement group, and the groups are
                // joined into one string.
                sql += WlgjWebStringResource.DeleteTeamSqlHead + DateTime.Now.ToString(WlgjWebStringResource.DateTimeFormat) + WlgjWebStringResource.DeleteTeamSqlCondition
                    + teamID + WlgjWebStringResource.DeleteTeamSqlSecondCondition
                    + teamID + WlgjWebStringResource.DeleteTeamSqlThirdCondition
                    + teamID + WlgjWebStringResource.DeleteTeamSqlEnd;
            }
            // Success means the whole batch reported more than zero affected rows.
            if (DALHelper.ExecuteSql(sql) > 0)
            {
                return Content(WlgjWebStringResource.SuccessFlag);
            }
            else
            {
                return Content(WlgjWebStringResource.FailFlag);
            }
        }
    }
}
