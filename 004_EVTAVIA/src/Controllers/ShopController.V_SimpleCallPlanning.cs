/*
 * Serves the simple call-planning pages. The list page is loaded with the dispatch vehicles. A
 * paged, filtered list is read through stored procedures, a check counts a plan's rows by logid,
 * and a detail list is paged in memory. The list and detail actions return an AjaxTableResult
 * holding one DataTable plus a totalRecords count. On any exception they return just the message
 * as JSON. The logid request value links the check, the detail view and the detail list.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Mvc;
using System.Data.SqlClient;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using DBUtility;
using Model;
using System.Data.OleDb;
using EVTAVIA.Models;
using Newtonsoft.Json;
using ICSharpCode.SharpZipLib.Zip;
using NPOI.POIFS.FileSystem;
using NPOI.SS.Util;
using System.Web;
using System.Reflection.Emit;
using System.Xml.Serialization;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        #region 简易访问计划
        /// <summary>
        /// 简易访问计划/// 
        /// </summary>
        /// <returns></returns>
        public ActionResult V_SimpleCallPlanning()
        {
            // Vehicle ids and names are handed to the view through ViewBag.
            DataTable dtcar = DALHelper.Query("SELECT CarID, CarName FROM T_DispatchCarInfo").Tables[0];
            ViewBag.dtcar = dtcar;
            return View();
        }

        #region 列表搜索
        /// <summary>
        ///  列表搜索
        /// </summary>
        /// <param name="page">当前页</param>
        /// <param name="pagesize">页面条数</param>
        /// <param name="begindate">开始日期</param>
        /// <param name="enddate">结束日期</param>
        /// <returns></returns>
        public ActionResult GetSimpleCallPlanningTableList(int page, int pagesize, string begindate, string enddate)
        {
            try
            {
                string CoustomerName = Request["CoustomerName"];
                string consultant = Request["consultant"];
                string search = "";
                if (!string.IsNullOrEmpty(CoustomerName))
                {
                    // Single quotes are doubled so the name stays inside the SQL string literal.
                    // Each fragment starts with " and " so both filters can be chained into one
                    // @search string.
                    search += " and Customer_Name like '%" + CoustomerName.Replace("'", "''") + "%'";
                }
                if (!string.IsNullOrEmpty(consultant))
                {
                    search += " and consultant like '%" + consultant.Replace("'", "''") + "%'";
                }

                AjaxTableResult<object> result = new AjaxTableResult<object>();

                SqlParameter[] paramers = new SqlParameter[5];
                paramers[0] = new SqlParameter("@pagesize", pagesize);
                paramers[1] = new SqlParameter("@begindate", begindate);
                paramers[2] = new SqlParameter("@enddate", enddate);
                paramers[3] = new SqlParameter("@search", search);
                paramers[4] = new SqlParameter("@page", page);

                // The page rows come from one procedure and the total from another. Both get the
                // same dates and @search, so the pager's count matches the filtered rows.
                result.result.data.Add(DALHelper.RunProcedure("Pro_GetSimpleCallPlanningSplitTableList", paramers).Tables[0]);
                result.result.IsSuccess = true;
                // Null dates and search become empty strings here. The cast to int throws if the
                // scalar is not an int, which lands in the catch below.
                result.result.page.Add("totalRecords", (int)DALHelper.ExecuteScalar("exec Pro_SimpleCallPlanning_count @begindate, @enddate, @search", new SqlParameter("@begindate", begindate ?? ""), new SqlParameter("@enddate", enddate ?? ""), new SqlParameter("@search", search ?? "")));
                return Json(result);
            }
            catch (Exception e)
            {
                // On failure the client gets a bare string rather than the table result shape, so
                // callers must check for both.
                return Json(e.Message);
            }
        }
        #endregion

        public ActionResult DelSimpleCallPlanning()
        {
            try
            {
                string uid = Request["logid"];
                if (!string.IsNullOrEmpty(uid))
                {
                    // Return codes: "1" when no logid is given, "2" when the lookup finds at least
                    // one row, and "0" when it finds none.
                    int c = getWEBEditionName().GetSimpleCallPlanningList("", "", uid, "", DBName).Rows.Count;
                    if (c > 0)
                    {
                        return Json("2");
                    }
                    else
                        return Json("0");
                }
                else
                {
                    return Json("1");
                }
            }
            catch (Exception e)
            {
                return Json(e.Message);
            }
        }
        #endregion


        #region
        public ActionResult V_SimpleCallPlanningDetail()
        {
            string uid = Request["logid"];
            // Keeps logid on the page so the detail grid's requests can send it back.
            ViewBag.logid = uid;
            return View();
        }

        public ActionResult GetSimpleCallPlanningDetailTableList(int page, int pagesize)
        {
            try
            {
                string uid = Request["logid"];
                DataTable dt = getWEBEditionName().GetSimpleCallPlanningDetailList(uid, DBName);
                // Clone copies only the schema, so each copied ItemArray fits the new table's
                // columns.
                DataTable dtNew = dt.Clone();
                AjaxTableResult<object> result = new AjaxTableResult<object>();
                // page is used as a starting row index, not a page number. For example, page=20
                // and pagesize=10 copy rows 20 to 29, or fewer if the table ends sooner.
                for (int i = page; i < page + pagesize && i < dt.Rows.Count; i++)
                {
                    dtNew.Rows.Add(dt.Rows[i].ItemArray);
                }
                result.result.data.Add(dtNew);
                result.result.IsSuccess = true;
                // The total is the full row count of the unpaged table.
                result.result.page.Add("totalRecords", dt.Rows.Count);
                return Json(result);
            }
            catch (Exception e)
            {
                return Json(e.Message);
            }
        }
        #endregion
    }
}
