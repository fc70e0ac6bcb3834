/*
 * Serves records from BG_PH_DispatchRegistration (gwid, MainSend, DispatchTitle, SubmitDate) to
 * MVC views. MailList puts the whole table, newest first, into ViewBag as JSON. GetMailList
 * returns one sorted page plus the table's total row count as JSON. EditMailList only forwards the
 * requested gwid to its view through ViewData.
 */
using BLL;
using DBUtility;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;


namespace EVTAVIA.Controllers
{
    public partial class DailyOfficeController : BaseController
    {
        /// <summary>
        /// 邮件列表
        /// </summary>
        /// <returns></returns>
        public ViewResult MailList()
        {

            var sql = @" select gwid,MainSend,DispatchTitle,SubmitDate from BG_PH_DispatchRegistration order by SubmitDate desc";
            var dt = DbHelperSQL.Query(DbHelperSQL.connectionString, sql).Tables[0];
            // With no rows, ViewBag.list is never set, so the view must cope with it being null.
            if (dt.Rows.Count > 0)
            {
                ViewBag.list = DataToJson.Dataset2Json(dt);
            }
            return View();
        }

        /// <summary>
        /// 邮件列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <returns></returns>
        public ActionResult GetMailList(int page, int pagesize)
        {
            try
            {
                var sidx = ""; //检索的列名
                var sord = "asc"; //排序的方式
                if (!string.IsNullOrEmpty(Request["sidx"]))
                {
                    var sort = Request["sidx"];
                    sord = Request["sord"];
                    // The client sort is used only if the column name matches the identifier
                    // pattern and sord is asc or desc in any case; otherwise sidx stays empty.
                    if (Regex.IsMatch(sort, @"^[A-Za-z_][A-Za-z0-9_\.]*$")
                        && (string.Equals(sord, "asc", StringComparison.OrdinalIgnoreCase) || string.Equals(sord, "desc", StringComparison.OrdinalIgnoreCase)))
                    {
                        // The trailing comma puts the client column first, with SubmitDate desc as
                        // the tie-breaker.
                        sidx = string.Format(" {0} {1},", sort, sord);
                    }
                }
                // Placeholder {1} is filled with an empty string, so "where 1= 1" adds no
                // condition.
                var sql = @"select m.gwid,m.MainSend,m.DispatchTitle,m.SubmitDate from BG_PH_DispatchRegistration m where 1= 1 {1}  "
                        + "order by {0} m.SubmitDate desc OFFSET {2} ROW FETCH NEXT {3} ROW ONLY  ";
                // For example, page 3 with pagesize 20 gives OFFSET 40, returning rows 41 to 60.
                var dt = DbHelperSQL.Query(DbHelperSQL.connectionString, string.Format(sql, sidx, "", pagesize * (page - 1), pagesize)).Tables[0];
                var result = new AjaxTableResult<object>();
                result.build(dt);
                result.canrun = true;
                // The total counts every row in the table, not just the page.
                result.total = Convert.ToInt32(DbHelperSQL.Query(DbHelperSQL.connectionString, "select count(1) from BG_PH_DispatchRegistration ").Tables[0].Rows[0].ItemArray[0]);
                return Json(result.toJSONString());
            }
            catch (Exception ex)
            {
                // Any failure comes back as JSON with state "Error" and the exception message.
                return Json(new { state = "Error", msg = ex.Message });
            }
        }


        /// <summary>
        /// 编辑邮件列表
        /// </summary>
        /// <returns></returns>
        public ViewResult EditMailList()
        {
            var Gwidrequest = Request["gwid"];
            ViewData["gwid"] = Gwidrequest;
            return View();
        }
    }
}
