/*
 * Serves a filtered, paged list of overtime applications as JSON for a DataTables-style grid.
 * GetApplyOverTimeReport reads filter values from the request and turns them into a string of "
 * and ..." SQL clauses. It then runs a paged query and a separate count query against
 * ApplyOverTime with those clauses and serializes both results with the echoed draw counter. Any
 * exception is returned in the same JSON shape, with the message in its error field.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using EVTAVIA.Controllers;
using Model;
using BLL;
using System.Data;
using NPOI.HSSF.UserModel;
using Newtonsoft.Json;
namespace EVTAVIA.Controllers
{
    public partial class DailyOfficeController : BaseController
    {
        /// <summary>
        /// 加班申请(特殊)报表
        /// </summary>
        public ActionResult GetApplyOverTimeReport(int start, int length, int draw)
        {
            // A page size below 1024 is replaced by 1000000, so length 10 fetches effectively
            // every row after start, while length 2000 stays 2000.
            length = length < 1024 ? 1000000 : length;
            DataTablesReturn aaData = new DataTablesReturn();

            try
            {
                Model.Web_Query.Query_AttenceAuditReport searchDataModel = new Model.Web_Query.Query_AttenceAuditReport();

                searchDataModel.Query_UserName = Request["UserName"];
                searchDataModel.Query_DepartNo = Request["EDepartNo"];
                searchDataModel.Query_UCompanyID = Request["UCompanyID"];
                searchDataModel.Query_CarryDayBegin = Request["BeginCarryDay"];
                searchDataModel.Query_CarryDayEnd = Request["EndCarryDay"];
                searchDataModel.Query_BeginTime = Request["BeginTime"];
                searchDataModel.Query_EndTime = Request["EndTime"];
                searchDataModel.Query_ApplyStatus = Request["ApplyStatus"];

                // Each clause starts with " and" because the queries append this string after
                // "where 1=1"; with no filters it stays empty and all rows match.
                string selectParam = "";
                // The CarryDay range is applied only when both ends are given; a single bound is
                // ignored. Single quotes are removed from each value before it is placed between
                // quotes.
                if (!string.IsNullOrEmpty(searchDataModel.Query_CarryDayBegin) && !string.IsNullOrEmpty(searchDataModel.Query_CarryDayEnd))
                {
                    string[] strArray = new string[6];
                    strArray[0] = selectParam;
                    strArray[1] = " and A.CarryDay >= '";
                    strArray[2] = searchDataModel.Query_CarryDayBegin.Replace("'", "");
                    strArray[3] = "' and A.CarryDay <= '";
                    strArray[4] = searchDataModel.Query_CarryDayEnd.Replace("'", "");
                    strArray[5] = "'";
                    selectParam = string.Concat(strArray);
                }
                // A row matches when either its BeginTime or its EndTime falls inside the
                // requested range.
                if (!string.IsNullOrEmpty(searchDataModel.Query_BeginTime) && !string.IsNullOrEmpty(searchDataModel.Query_EndTime))
                {
                    string[] strArray = new string[10];
                    strArray[0] = selectParam;
                    strArray[1] = " and ((A.BeginTime between '";
                    strArray[2] = searchDataModel.Query_BeginTime.Replace("'", "");
                    strArray[3] = "' and '";
                    strArray[4] = searchDataModel.Query_EndTime.Replace("'", "");
                    strArray[5] = "') or (A.EndTime between '";
                    strArray[6] = searchDataModel.Query_BeginTime.Replace("'", "");
                    strArray[7] = "' and '";
                    strArray[8] = searchDataModel.Query_EndTime.Replace("'", "");
                    strArray[9] = "'))";
                    selectParam = string.Concat(strArray);
                }
                if (!string.IsNullOrEmpty(searchDataModel.Query_UserName))
                {
                    selectParam = selectParam + " and A.UserName like '%" + searchDataModel.Query_UserName.Replace("'", "") + "%'";
                }
                if (!string.IsNullOrEmpty(searchDataModel.Query_UCompanyID))
                {
                    selectParam = selectParam + " and A.CompanyID = '" + searchDataModel.Query_UCompanyID.Replace("'", "") + "'";
                }
                if (!string.IsNullOrEmpty(searchDataModel.Query_DepartNo))
                {
                    // The department filter is a prefix match, unlike the substring match on
                    // UserName.
                    selectParam = selectParam + " and A.DepartNo like '" + searchDataModel.Query_DepartNo.Replace("'", "") + "%'";
                }
                if (!string.IsNullOrEmpty(searchDataModel.Query_ApplyStatus))
                {
                    selectParam = selectParam + " and (A.ApplyStatus = '" + searchDataModel.Query_ApplyStatus.Replace("'", "") + "')";
                }

                // Rows are numbered by ID descending, and the top length rows with RowNum above
                // start are returned; start 20 with length 2000 yields rows 21 to 2020.
                DataTable dt = new DBUtility.DbHelperSQL(ConnectionString).Query(string.Format("select top {0} * from (select row_number() over(order by A.ID desc) as RowNum, A.* from ApplyOverTime A where 1=1 {1}) T where T.RowNum > {2}", length, selectParam, start)).Tables[0];

                aaData.data = dt;
                aaData.draw = draw;
                // This counts only the rows on the returned page.
                aaData.recordsTotal = dt.Rows.Count;
                // The filtered total is taken from a second, unpaged query with the same clauses,
                // so it counts every matching row.
                aaData.recordsFiltered = new DBUtility.DbHelperSQL(ConnectionString).Query(string.Format("select A.ID from ApplyOverTime A where 1=1 {0}", selectParam)).Tables[0].Rows.Count;

                return Content(JsonConvert.SerializeObject(aaData));
            }
            catch (Exception exp)
            {
                // Failures still return JSON, with data empty and the exception message in error.
                aaData.error = exp.Message;
                return Content(JsonConvert.SerializeObject(aaData));
            }
        }
    }
}
