/*
 * Controller actions for visit plans keyed by a work-time number. One action fills the planning
 * view from query-string values and visit-type lookup rows. The JSON actions list a plan's
 * customer visits, delete a whole plan or one customer visit from it, and check whether a plan
 * already exists on a date. The delete actions answer with string codes that the caller must
 * match, and every JSON action returns an object with success false and the exception message when
 * anything throws.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using Model;
using EVTAVIA.Models;
using BLL;
using System.Web.Script.Serialization;
using DBUtility;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        public ActionResult V_NewCallPlanning()
        {
            // Visit-type lookup rows (category "VisitType", empty second argument) go to the view
            // as ViewBag.CustomVisitType, alongside the raw query-string keys of the plan being
            // opened.
            DataTable dt = getWEBEditionName().GetPlanOrNote("VisitType", "", DBName);
            string worktimeno = Request.T("worktimeno");
            string customid = Request.T("customid");
            string visittypeid = Request.T("visittypeid");
            ViewBag.worktimeno = worktimeno;
            ViewBag.customid = customid;
            ViewBag.visittypeid = visittypeid;
            ViewBag.CustomVisitType = dt;
            ViewBag.plantype = Request.T("plantype");
            return View();
        }
        //查询用户在此工作日拜访客户的明细
        public ActionResult GetNewCallPlanningList()
        {
            try
            {
                int recordCount = 0;
                DataTable dt = getWEBEditionName().GetNewSimpleCallPlanningList(Request.T("worktimeno"), DBName);
                AjaxTableResult<object> result = new AjaxTableResult<object>();
                result.success = true;
                result.data = dt;
                // totalRows is the row count of the whole returned table, since the list is
                // fetched without paging.
                result.totalRows = dt.Rows.Count; ;
                return Json(result);
            }
            catch (Exception er)
            {
                return Json(new { success = false, msg = er.Message });
            }
        }
        /// <summary>
        /// 删除拜访计划
        /// </summary>
        public ActionResult DelCallPlanning()
        {
            try
            {
                // An empty or missing worktimeno answers "tokenerr" without touching the data
                // layer.
                if (!string.IsNullOrEmpty(Request.T("worktimeno")))
                {
                    // A positive return means something was deleted and gives "success"; zero
                    // gives "No000".
                    if (getWEBEditionName().DelCallPlanning(Request.T("worktimeno"), DBName) > 0)
                    {
                        return Json("success");
                    }
                    return Json("No000");
                }
                return Json("tokenerr");
            }
            catch (Exception er)
            {
                return Json(new { success = false, msg = er.Message });//保存失败，错误提示
            }
        }
        //检测是否有当天的拜访计划
        public ActionResult BoolIsHaveVisitSameDate(string date, string etypeid)
        {
            try
            {
                // SQL Server style 120 cut to ten characters yields year-month-day text, so date
                // must arrive in that same ten-character form for the comparison to match.
                string[] sqlParts = new string[] { "select case when exists (select WorkTimeNo from newcallplanning where 1=1 and etypeid='", EscapeSqlValue(etypeid), "' and convert(varchar(10),WorkTimeNo,120)='", EscapeSqlValue(date), "' ) then 1 else 0 end" };
                string sql = string.Concat(sqlParts);
                // The query always yields exactly one value, 1 or 0, so the conversion cannot see
                // an empty result.
                if (Convert.ToInt32(DALHelper.GetSingle(sql)) > 0)
                {
                    return Json("exist");//已有拜访计划
                }
                return Json("notexist");//没有拜访计划
            }
            catch (Exception er)
            {
                return Json(new { success = false, msg = er.Message });
            }
        }
        /// <summary>
        /// 创建拜访计划时加载客户列表
        /// </summary>
        /// <returns></returns>
        public ActionResult V_NewCallCustomer()
        {
            return View();
        }
        /// <summary>
        /// 删除拜访计划中的客户拜访
        /// </summary>
        public ActionResult DelNewCallPlanning()
        {
            try
            {
                string workTimeNo = Request.T("worktimeno");
                string customId = Request.T("customId");
                string visitTypeId = Request.T("visittypeid");
                // Uses the same result codes as DelCallPlanning, but has no empty-key check, so
                // "tokenerr" never comes from here.
                if (getWEBEditionName().DelCallPlanningCustomer(workTimeNo, customId, visitTypeId, DBName) > 0)
                {
                    return Json("success");
                }
                return Json("No000");
            }
            catch (Exception er)
            {
                return Json(new { success = false, msg = er.Message });//保存失败，错误提示
            }
        }
    }
}
