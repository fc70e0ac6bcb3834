/*
 * Two controller actions read attendance data from the database and return it as JSON text. The
 * report action reads filter values from the request and turns each non-empty one into an extra
 * condition appended to a string. It fills a search template with the page size, those conditions
 * and the start offset, then fills a count template with the same conditions, and packs both
 * results into a DataTables-style reply. The detail method passes its four arguments as named
 * parameters to a fixed query and wraps the resulting table in a ResponseData. On any exception,
 * each action puts the exception message in error_message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Model;
using static Model.Web_Query;
using WlgjCommon;
using BLL;
using DBUtility;
using System.Web;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.Util;



namespace EVTAVIA.Controllers
{
    public partial class DailyOfficeController : BaseController
    {
        /// <summary>
        /// 日常办公-考勤页面-员工统计报表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetApplyActivityReport(int start, int length, int draw)
        {
            // Raises the page size to at least 15, so a request for 10 rows still gets up to 15.
            length = length < 15 ? 15 : length;
            DataTablesReturn message = new DataTablesReturn();
            try
            {
                //获取条件
                var data = new Query_AttenceAuditReport();
                data.effectTimeB = Request["effectTimeB"];
                data.effectTimeE = Request["effectTimeE"];
                data.applyTimeB = Request["applyTimeB"];
                data.applyTimeE = Request["applyTimeE"];
                data.DepartmentID = Request["DepartmentID"];
                data.LoginAccount = Request["LoginAccount"];
                data.UserName = Request["UserName"];
                data.teamid = Request["teamid"];


                //获取数据
                string str = "";
                // The date filters apply only when both ends of a range are given; a single bound
                // is ignored.
                if (!string.IsNullOrEmpty(data.effectTimeB) && !string.IsNullOrEmpty(data.effectTimeE))
                {
                    // The end date gets " 23:59:59" appended so that records from any time on the
                    // last day are still included.
                    str = str + " and a.applytime >= '" + data.effectTimeB.Replace("'", "") + "' and a.applytime <= '" + data.effectTimeE.Replace("'", "") + " 23:59:59'";
                }
                if (!string.IsNullOrEmpty(data.applyTimeB) && !string.IsNullOrEmpty(data.applyTimeE))
                {
                    // A record matches if either its begin time or its end time falls inside the
                    // range.
                    str = str + " and ((a.begintime between '" + data.applyTimeB.Replace("'", "") + "' and '" + data.applyTimeE.Replace("'", "") + "') or (a.endtime between '" + data.applyTimeB.Replace("'", "") + "' and '" + data.applyTimeE.Replace("'", "") + "'))";
                }
                if (!string.IsNullOrEmpty(data.DepartmentID))
                {
                    str = str + " and a.teamid in(select teamid from team where departmentid~ ='" + data.DepartmentID.Replace("'", "") + "' and isdelete=0) ";
                }
                if (!string.IsNullOrEmpty(data.LoginAccount))
                {
                    str = str + " and a.loginid = '" + data.LoginAccount.Replace("'", "") + "'";
                }
                if (!string.IsNullOrEmpty(data.teamid))
                {
                    str = str + " and a.teamid in(select teamid from team where teamid~ ='" + data.teamid.Replace("'", "") + "' and isdelete=0) ";
                }
                if (!string.IsNullOrEmpty(data.UserName))
                {
                    str = str + " and a.username like '%" + data.UserName.Replace("'", "") + "%'";
                }
                // The format fills the template's slots with length as {0}, the condition string
                // as {1} and start as {2}.
                var dt = SqlHelper.ExecuteDataSet(SqlHelper.GetConnection(), string.Format(OmsSearchViewConstant.AttendaceReportNewSearchView, length, str, start)).Tables[0];

                //返回数据
                message.data = dt;
                message.draw = draw;
                // recordsTotal is the number of rows on this page, while recordsFiltered is the
                // number of rows the count template returns for the same conditions.
                message.recordsTotal = dt.Rows.Count;
                message.recordsFiltered = SqlHelper.ExecuteDataSet(SqlHelper.GetConnection(), string.Format(OmsSearchViewConstant.AttendaceReportNewCountSearchView, str)).Tables[0].Rows.Count;
                return Content(JsonString(message));
            }
            catch (Exception ex)
            {
                // In this path data stays unset and draw keeps its default of 0.
                message.error_message = ex.Message;
                return Content(JsonString(message));
            }
        }

        /// <summary>
        /// 获取考勤明细数据
        /// </summary>
        /// <returns></returns>
        public string GetKaoQinDetailData(string month, string loginid, string teamid, string timeid)
        {
            // Without a current login account, the method returns a Failed state and skips the
            // query.
            if (string.IsNullOrEmpty(AccountHelper.CurrentLoginAccount(this)))
            {
                RedirectToRoute(RouteName.login, new { notlogin = true });
                return JsonString(new ResponseData { state = (int)ResponseState.Failed });
            }
            ResponseData rd = new ResponseData();
            // The state starts as Failed so that the catch path reports failure without setting it
            // again.
            rd.state = (int)ResponseState.Failed;

            try
            {
                // Unlike the report action, these values go to the query as named parameters
                // rather than being built into the SQL text.
                var parameters = new List<SqlParameter>();
                parameters.Add(SqlHelper.GetParameter("@month", month));
                parameters.Add(SqlHelper.GetParameter("@loginid", loginid));
                parameters.Add(SqlHelper.GetParameter("@teamid", teamid));
                parameters.Add(SqlHelper.GetParameter("@timeid", timeid));
                var arrParameters = parameters.ToArray();

                var dt = SqlHelper.ExecuteDataSet(SqlHelper.GetConnection(), string.Format(OmsSearchViewConstant.YgjcDetailSearchView), arrParameters).Tables[0];

                rd.data = dt;
                rd.total = dt.Rows.Count;
                rd.state = (int)ResponseState.Success;
                return JsonString(rd);
            }
            catch (Exception ex)
            {
                rd.error_message = ex.Message;
                return JsonString(rd);
            }
        }
    }
}
