/*
 * Serves the call-planning notice pages and their JSON table data for the shop controller, with
 * every query going through getWEBEditionName() against the current DBName. V_CallPlanning puts
 * the line options and a summary table into ViewBag. V_CallPlanningDetail hands the requested date
 * to its view. The two table actions return one page of rows in an AjaxTableResult, with the total
 * row count filled in through a ref parameter. If an exception is thrown, they return a JSON
 * object with success set to false.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using WlgjCommon;
using DBUtility;
namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 网点管理
    /// </summary>
    public partial class ShopController : BaseController
    {
        #region 电招通知
        /// <summary>
        /// 电招通知
        /// </summary>
        /// <returns></returns>
        public ActionResult V_CallPlanning()
        {
            // Line options for the page's selector come from GetAllLinesForSelect, queried on the
            // same DBName as the summary table below.
            ViewBag.CarTypeLineList = getWEBEditionName().GetAllLinesForSelect(DBName);
            // The summary table is loaded in full with no paging and stored in
            // ViewBag.ListShopInfo for the view to render.
            DataTable data = getWEBEditionName().GetSimpleCallPlannings(DBName);
            ViewBag.ListShopInfo = data;
            return View();
        }
        /// <summary>
        /// 电招通知明细
        /// </summary>
        /// <returns></returns>
        public ActionResult V_CallPlanningDetail()
        {
            // The date query value is passed on as-is and may be null, since it is not checked
            // here, unlike GetCallPlanningDetailTableList, which rejects an empty date.
            string dateTime = Request["date"];
            ViewBag.date = dateTime;
            return View();
        }
        /// <summary>
        /// 获取电招通知列表信息
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public ActionResult GetCallPlanningTableList(int page, int pagesize, string date, string endDate)
        {
            try
            {
                string shopGid = Request["shopGid"];
                

                #region 查询条件
                string whereStr = "";
                if (string.IsNullOrEmpty(shopGid) == false)
                    whereStr += " and  bct.shopmastergid= '" + shopGid.Replace("'", "''") + "' ";
                if (string.IsNullOrEmpty(Request["shopGuid"]) == false)
                    whereStr += " and mst.FShopGID ='" + Request["shopGuid"].Replace("'", "''") + "' ";
                string arry = "";
                if (string.IsNullOrEmpty(Request["carTypeLine"]) == false)
                {
                    string[] strTemp = Request["carTypeLine"].Replace("'", "''").Split(',');
                    for (int i = 0; i < strTemp.Length; i++)
                    {
                        if (strTemp.Length == 1)
                        {
                            arry = "'" + strTemp[i] + "'";
                        }
                        else if (i == 0)
                        {
                            arry = arry + "'" + strTemp[i] + "'" + ",";
                        }
                        else if (i == strTemp.Length - 1)
                        {
                            arry = arry + "'" + strTemp[i] + "'";
                        }
                        else
                        {
                            arry = arry + "'" + strTemp[i] + "'" + ",";
                        }
                    } whereStr += " and mst.FCarTypeLine in (" + arry + ")";
                } 
                #endregion

                AjaxTableResult<object> result = new AjaxTableResult<object>();
                // Starts at zero and is overwritten by reference with the total row count, so the
                // client can page through results while dataList holds only the requested page.
                int callPlanningCount = 0;
                // The list is scoped by the current LoginId and the date to endDate range as well
                // as by page and pagesize.
                result.dataList = getWEBEditionName().GetCallPlanningList(page, pagesize, ref callPlanningCount, LoginId, date, endDate, DBName);
                result.success = true;
                result.totalCount = callPlanningCount;
                return Json(result);

            }
            catch (Exception ex)
            {
                // Failures come back as a normal JSON response with success false instead of an
                // HTTP error, and msg carries the caught exception object.
                return Json(new
                {
                    success = false,
                    msg = ex
                });
            }
        }

        /// <summary>
        /// 获取电招通知列表信息
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <returns></returns>
        public ActionResult GetCallPlanningDetailTableList(int page, int pagesize)
        {
            try
            {
                // A missing or empty date skips the query and returns a bare JSON string with no
                // success or totalCount fields, so callers must handle that shape separately.
                if (!string.IsNullOrEmpty(Request["date"]))
                {

                    int totalCount = 0;
                    string date = Request["date"];
                    // totalCount is filled by reference with the full match count for the given
                    // date, independent of the page size.
                    DataTable dataList = getWEBEditionName().GetCallPlanningDetailList(page, pagesize, ref totalCount, date, DBName);
                    AjaxTableResult<object> result = new AjaxTableResult<object>();
                    result.dataList = dataList;
                    result.success = true;
                    result.totalCount = totalCount;
                    return Json(result);
                }

                else
                {
                    return Json("请求参数异常");
                }
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    success = false,
                    msg = ex
                });
            }
        }
        #endregion
    }
}
