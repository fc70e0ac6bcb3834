/*
 * Serves the visit statistics pages: two actions render views seeded with defaults or request
 * values, and two return paged rows as JSON for those views. Each search hands page, page size and
 * filters to getWEBEditionName() with DBName and wraps the table and total count in an
 * AjaxTableResult. On error, or when required filters are missing, a bare string is returned
 * instead.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Data;
using Model;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {

        /// 拜访统计
        public ActionResult V_ViewVisit()
        {
            // Both dates default to today in the server's short date format, so the first search
            // covers one day.
            ViewBag.begindate = DateTime.Now.ToShortDateString();
            ViewBag.enddate = DateTime.Now.ToShortDateString();
            DataTable employees = getWEBEditionName().GetEmployeeSelect(DBName);
            ViewBag.employee = employees;
            return View();
        }
        /// <summary>
        /// 拜访统计搜索
        /// </summary>
        public ActionResult GetViewVisitList(int page, int pagesize, string begindate, string enddate)
        {
            try
            {
                int tableCount = 0;
                // employeeid is read from the posted form rather than bound as a parameter; the
                // ref call fills tableCount with the total rows for paging.
                string employeeid = Request.Form["employeeid"];
                DataTable dt = getWEBEditionName().GetCallPlanningList(page, pagesize, ref tableCount, employeeid, begindate, enddate, DBName);
                AjaxTableResult<object> obj = new AjaxTableResult<object>();
                obj.TableData = dt;
                obj.Success = true;
                obj.TableCount = tableCount;
                return Json(obj);
            }
            catch (Exception ex)
            {
                // Failures return only the exception message string, so the client must tell this
                // shape from a table result.
                return Json(ex.Message);
            }
        }

        /// 拜访明细
        public ActionResult V_CustomerVisitDetail()
        {
            ViewBag.customername = Request["customername"];
            ViewBag.CustomerID = Request["CustomerID"];
            ViewBag.billid = Request["billid"];
            return View();
        }
        /// <summary>
        /// 拜访明细搜索
        /// </summary>
        public ActionResult GetVisitDetailList(int page, int pagesize, string state, string billdate, string enddate, string billid)
        {
            try
            {
                int tableCount = 0;
                // billdate and enddate must both be non-empty, yet only gate the query; the lookup
                // filters by billid and state alone.
                if (!string.IsNullOrEmpty(billid) && !string.IsNullOrEmpty(billdate) && !string.IsNullOrEmpty(enddate))
                {
                    DataTable dt = getWEBEditionName().GetVisitDetailList(page, pagesize, ref tableCount, state, billid, DBName);
                    AjaxTableResult<object> obj = new AjaxTableResult<object>();
                    obj.TableData = dt;
                    obj.Success = true;
                    obj.TableCount = tableCount;
                    return Json(obj);
                }
                return Json("没有可操作的数据！");
            }
            catch (Exception ex)
            {
                return Json(ex.Message);
            }
        }
    }
}
