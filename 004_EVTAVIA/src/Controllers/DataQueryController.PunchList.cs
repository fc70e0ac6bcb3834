/*
 * Serves the punch list page and its AJAX calls. The page action copies request query values, a
 * start and end date and any CheckDay rows into ViewBag. The other actions return one user's
 * punches for a whole month as paged JSON, user names as option tags, and in/out image rows as
 * JSON, each through getWEBEditionName() with DBName.
 */
using WLTGJ.DBUtility;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        public ActionResult PunchList()
        {
            ViewBag.QueryUser = Request["QueryUser"];
            ViewBag.QueryType = Request["QueryType"];
            ViewBag.QueryDate = Request["QueryDate"];
            ViewBag.StartDate = strDate;
            ViewBag.EndDate = endDate;
            DataTable rsCheckDay = DbHelperSQL.GetInstance(DBName).Query("CheckDay").Tables[0];
            // CheckDay is set only when the query returns rows, so the view sees no value for an
            // empty result.
            if (rsCheckDay.Rows.Count > 0)
            {
                ViewBag.CheckDay = rsCheckDay;
            }
            return View();
        }

        [HttpPost]
        public ActionResult GetUserKaoQin(string loginid, int pageSize, int page)
        {
            string orderBy = "TStartWorkTime Desc";
            int records = 0;
            DateTime now = Convert.ToDateTime(Request["QueryDate"].ToString());
            // The range covers the whole month of QueryDate: a date in a leap-year February gives
            // "yyyy-02-1" to "yyyy-02-29", and the first day is not zero-padded.
            int daysOfMonth = DateTime.DaysInMonth(now.Year, now.Month);
            string str = now.ToString("yyyy-MM") + "-1";
            string queryDate = now.ToString("yyyy-MM") + "-" + daysOfMonth.ToString();
            // records is filled by reference with the total row count used for paging.
            DataTable sourceData = getWEBEditionName().GetPunchListByUser(loginid, str, queryDate, Request["QueryType"], pageSize, page, ref records, orderBy, "", DBName);
            var obj = new AjaxTableResult<object>();
            // The payload holds rows, total count, then false, in that order.
            obj.Add(sourceData);
            obj.Add(records);
            obj.Add(false);
            return Content(JsonHelper.Instance.Serialize(obj));
        }

        public ActionResult DdlUser()
        {
            DataTable dtLoaUr = getWEBEditionName().GetLoginUserList(DBName);
            string jsonValue = string.Empty;
            foreach (DataRow row in dtLoaUr.Rows)
            {
                // The encoded name serves as both value and text, and an empty table yields an
                // empty string.
                string name = HttpUtility.HtmlEncode(Convert.ToString(row["NAME"]));
                jsonValue += string.Format("<option value='{0}'>{1}</option>", name, name);
            }
            return Content(jsonValue);
        }

        public ActionResult InOutImg(string loginID, string aQDate, string timeID, string aFlag)
        {
            DataTable dtInOutImg = getWEBEditionName().GetInOutImg(loginID, aQDate, timeID, aFlag, DBName);
            return Content(DataToJson.GetJsonByDataTable(dtInOutImg));
        }
    }
}
