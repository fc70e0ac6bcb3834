/*
 * Serves JSON endpoints for monthly per-person targets and their bills: a paged target query, a
 * bill-body lookup by bill number, a soft delete of targets, and the list of days in a configured
 * month period. Each action reads its inputs from the request, works against the database named by
 * DBName or through DALHelper, and always answers with a ResponseData holding a code and either
 * rows or an error text. Any exception in an action is caught and returned as MSG29 with the
 * exception message.
 */
using System;
using System.ServiceModel;
using DBUtility;
using System.Data;
using System.Data.SqlClient;
using System.Timers;
using Model;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Mvc;
using WlgjCommon.Common;



namespace EVTAVIA.Controllers
{
    public partial class TaskScheduleController : BaseController
    {
        /// <summary>
        /// 获取人员目标信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetTaskScheduleEmployeeTarget()
        {
            ResponseData response = new ResponseData();
            try
            {
                // A missing page or rows value converts to 0, while non-numeric text throws and
                // ends up in the MSG29 reply.
                int page = Convert.ToInt32(Request["page"]);
                int rows = Convert.ToInt32(Request["rows"]);
                int records = 0;
                Model.Web_Query.Query_TaskSchedule query = new Model.Web_Query.Query_TaskSchedule();
                query.Month = Request["Month"];
                query.PersonName = Request["PersonName"];
                query.Year = Request["Year"];
                // records is passed by reference so the query can hand back the total row count
                // for the grid's pager alongside the single page of rows.
                DataTable dtGrid = getWEBEditionName().GetTaskScheduleEmployeeTarget(DBName, page, rows, ref records, query);
                // The grid reads rows as the current page and total as the overall record count.
                response.rows = dtGrid;
                response.total = records;
                response.code = (int)MessageCode.MSG0;
                return Json(response, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                response.code = (int)MessageCode.MSG29;
                response.error = ex.Message;

                return Json(response, JsonRequestBehavior.AllowGet);
            }

        }

        /// <summary>
        /// 获取单据信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBillBodyByBillId()
        {
            ResponseData response = new ResponseData();
            try
            {
                string strBillNo = Request["strBillNo"];
                DataTable dtGrid = getWEBEditionName().GetBillBodyByBillId(DBName, strBillNo);
                // An empty result is reported as MSG32 with no rows instead of as success with an
                // empty table.
                if (dtGrid.Rows.Count < 1)
                {
                    response.code = (int)MessageCode.MSG32;
                    response.error = "未查询到单据信息!";
                }
                else
                {
                    response.code = (int)MessageCode.MSG0;
                    response.rows = dtGrid;
                }
                return Json(response, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                response.code = (int)MessageCode.MSG29;
                response.error = ex.Message;

                return Json(response, JsonRequestBehavior.AllowGet);
            }

        }

        /// <summary>
        /// 删除人员目标信息
        /// </summary>
        /// <returns></returns>
        public ActionResult DelTaskScheduleEmployeeTarget()
        {
            ResponseData response = new ResponseData();
            try
            {
                string strBillNo = Request["strBillNo"];
                string strOprUserID = LoginId;
                string strDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Doubling each single quote keeps the bill number inside the quoted SQL literal,
                // and a missing value becomes an empty string instead of null.
                string strBillNoSql = (strBillNo ?? "").Replace("'", "''");
                // Rows are only flagged with isDel and stamped with the operator and time, not
                // removed, and the value is matched against both the certificate number and the
                // bill number.
                string strsql = "update TaskSchedule_EmployeeTarget set [isDel]=1,strOprUser='" + strOprUserID + "',strDate='" + strDate + "' where strCertificateNo='" + strBillNoSql + "' or strBillNo='" + strBillNoSql + "'";
                int intResult = DALHelper.ExecuteSql(strsql);
                // ExecuteSql returns the affected row count, so zero means no row matched either
                // column and is reported as a failed delete.
                if (intResult <= 0)
                {
                    response.code = (int)MessageCode.MSG29;
                    response.error = "删除失败!";
                }
                else
                {
                    response.code = (int)MessageCode.MSG0;
                    response.error = "删除成功!";
                }
                return Json(response, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                response.code = (int)MessageCode.MSG29;
                response.error = ex.Message;
                return Json(response, JsonRequestBehavior.AllowGet);
            }

        }

        /// <summary>
        /// 获取日期
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBeginAndEndMonth()
        {
            ResponseData response = new ResponseData();
            try
            {
                string strDate = Request["strDate"];
                DataTable dt_NewDate = new DataTable();
                // The single DateTime column lets the client receive the days as a typed list.
                DataColumn dc = new DataColumn("dtDate", System.Type.GetType("System.DateTime"));
                dt_NewDate.Columns.Add(dc);
                string strsql = "select dtBeginDate,dtEndDate from TaskSchedule_MonthSetting where strMonth='" + (strDate ?? "").Replace("'", "''") + "'";
                DataTable dtMonth = DALHelper.Query(strsql).Tables[0];
                if (dtMonth.Rows.Count > 0)
                {
                    // A NULL column gives an empty string from ToString, so a month row with
                    // either bound unset falls to the error branch.
                    if (!string.IsNullOrEmpty(dtMonth.Rows[0]["dtBeginDate"].ToString()) && !string.IsNullOrEmpty(dtMonth.Rows[0]["dtEndDate"].ToString()))
                    {
                        DateTime newDateTime = Convert.ToDateTime(dtMonth.Rows[0]["dtBeginDate"].ToString());
                        DateTime dttimeNext = Convert.ToDateTime(dtMonth.Rows[0]["dtEndDate"].ToString());
                        // The loop runs once before the bound is checked, so a period whose begin
                        // is after its end still yields one row. The time of day is kept while
                        // stepping, so with a begin of day D at 08:00 and an end of D+2 at 00:00
                        // the rows are D and D+1, and D+2 is dropped.
                        do
                        {
                            DataRow dr = dt_NewDate.NewRow();
                            // Only the date part is stored, so every row sits at midnight whatever
                            // time the begin value carries.
                            dr["dtDate"] = newDateTime.Date;
                            dt_NewDate.Rows.Add(dr);
                            newDateTime = newDateTime.AddDays(1);
                        } while (newDateTime <= dttimeNext);
                        response.code = (int)MessageCode.MSG0;
                        response.rows = dt_NewDate;
                    }
                    else
                    {
                        response.code = (int)MessageCode.MSG29;
                        response.error = "查询月份区间设置错误!";
                    }
                }
                else
                {
                    // No month setting row for the requested value gives the same error as a row
                    // with missing bounds.
                    response.code = (int)MessageCode.MSG29;
                    response.error = "查询月份区间设置错误!";
                }
                return Json(response, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {

                response.code = (int)MessageCode.MSG29;
                response.error = ex.Message;
                return Json(response, JsonRequestBehavior.AllowGet);
            }



        }
    }
}
