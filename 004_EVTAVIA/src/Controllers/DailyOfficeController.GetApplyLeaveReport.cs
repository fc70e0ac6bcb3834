/*
 * Serves one page of leave applications as JSON for a paged grid, filtered by apply dates, leave
 * dates, organisation units and user name taken from the request parameters. The filters are
 * joined into one WHERE fragment, which feeds both a page query and a count query run through
 * DALHelper. Both results, with the echoed draw value, are packed into a DataTablesReturn and
 * serialized.
 */
using BLL;
using DBUtility;
using Model;
using static Model.Web_Query;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using EVTAVIA.Models;

namespace EVTAVIA.Controllers
{
    public partial class DailyOfficeController : BaseController
    {
        /// <summary>
        /// start is the zero-based row offset, length the page size, and draw is echoed back
        /// unchanged as sEcho.
        /// </summary>
        public ActionResult GetApplyLeaveReport(int start, int length, int draw)
        {
            // Both the success and error paths return this object, so the response shape stays the
            // same. A length under 10 is raised to 10, so a request for 5 rows gets up to 10.
            DataTablesReturn htzlresult = new DataTablesReturn();
            //每遍数据
            length = length < 10 ? 10 : length;
            try
            {
                Query_AttenceAuditReport queryEntity = new Query_AttenceAuditReport();
                queryEntity.Query_ApplyBeginDate = HttpContext.Request.Params["Query_ApplyBeginDate"];
                queryEntity.Query_ApplyEndDate = HttpContext.Request.Params["Query_ApplyEndDate"];
                queryEntity.Query_LeaveBeginDate = HttpContext.Request.Params["Query_LeaveBeginDate"];
                queryEntity.Query_LeaveEndDate = HttpContext.Request.Params["Query_LeaveEndDate"];
                queryEntity.Query_SubCompanyID = HttpContext.Request.Params["Query_SubCompanyID"];
                queryEntity.Query_DepartmentID = HttpContext.Request.Params["Query_DepartmentID"];
                queryEntity.Query_SectionID = HttpContext.Request.Params["Query_SectionID"];
                queryEntity.Query_UserName = HttpContext.Request.Params["Query_UserName"];

                // Each clause starts with " and " so it can follow the fixed "where 1=1" in the
                // queries below; an empty string means no filter.
                string sqlwhere = "";
                // The apply-date filter is added only when both ends are given; a single date is
                // ignored. Quotes are removed from each value before it is placed between quotes.
                if (!string.IsNullOrEmpty(queryEntity.Query_ApplyBeginDate) && !string.IsNullOrEmpty(queryEntity.Query_ApplyEndDate))
                {
                    string[] strArray = new string[6];
                    strArray[0] = sqlwhere;
                    strArray[1] = " and ApplyDate >= '";
                    strArray[2] = queryEntity.Query_ApplyBeginDate.Replace("'", "");
                    strArray[3] = "' and ApplyDate <= '";
                    strArray[4] = queryEntity.Query_ApplyEndDate.Replace("'", "");
                    strArray[5] = "'";
                    sqlwhere = string.Concat(strArray);
                }
                // A row matches if its BeginDate or its EndDate falls inside the inclusive range.
                if (!string.IsNullOrEmpty(queryEntity.Query_LeaveBeginDate) && !string.IsNullOrEmpty(queryEntity.Query_LeaveEndDate))
                {
                    string[] ebp = new string[10];
                    ebp[0] = sqlwhere;
                    ebp[1] = " and ((BeginDate between '";
                    ebp[2] = queryEntity.Query_LeaveBeginDate.Replace("'", "");
                    ebp[3] = "' and '";
                    ebp[4] = queryEntity.Query_LeaveEndDate.Replace("'", "");
                    ebp[5] = "') or (EndDate between '";
                    ebp[6] = queryEntity.Query_LeaveBeginDate.Replace("'", "");
                    ebp[7] = "' and '";
                    ebp[8] = queryEntity.Query_LeaveEndDate.Replace("'", "");
                    ebp[9] = "'))";
                    sqlwhere = string.Concat(ebp);
                }
                if (!string.IsNullOrEmpty(queryEntity.Query_SubCompanyID))
                {
                    sqlwhere = string.Concat(sqlwhere, " and SubCompanyID = '", queryEntity.Query_SubCompanyID.Replace("'", ""), "'");
                }
                if (!string.IsNullOrEmpty(queryEntity.Query_DepartmentID))
                {
                    sqlwhere = string.Concat(sqlwhere, " and DepartmentID = '", queryEntity.Query_DepartmentID.Replace("'", ""), "'");
                }
                if (!string.IsNullOrEmpty(queryEntity.Query_SectionID))
                {
                    sqlwhere = string.Concat(sqlwhere, " and SectionID = '", queryEntity.Query_SectionID.Replace("'", ""), "'");
                }
                if (!string.IsNullOrEmpty(queryEntity.Query_UserName))
                {
                    // The user name is a substring match.
                    sqlwhere = string.Concat(sqlwhere, " and UserName like '%", queryEntity.Query_UserName.Replace("'", ""), "%'");
                }

                string strSql = "";
                // Paging skips the first start IDs in ApplyDate descending order and takes the
                // next length rows. For example, start 20 and length 10 return rows 21 to 30. The
                // same filter is applied in both the outer query and the subquery.
                strSql = string.Format("select top {0} * from Web_Att_LeaveApply where 1=1 {1} and ID not in (select top {2} ID from Web_Att_LeaveApply where 1=1 {1} order by ApplyDate desc) order by ApplyDate desc", length, sqlwhere, start);
                DataTable table = DALHelper.Query(strSql).Tables[0];
                htzlresult.aaData = table;
                htzlresult.sEcho = draw;
                // iTotalRecords is the number of rows on this page, not across all pages.
                htzlresult.iTotalRecords = table.Rows.Count;
                // The count reuses the filter without paging, so iTotalDisplayRecords is the
                // number of rows that match the filters.
                strSql = string.Concat("select ID from Web_Att_LeaveApply where 1=1 ", sqlwhere);
                htzlresult.iTotalDisplayRecords = DALHelper.Query(strSql).Tables[0].Rows.Count;
                return Content(JsonConvert.SerializeObject(htzlresult));
            }
            catch (Exception ex)
            {
                // On any failure, only the message is set, so aaData and the counts keep their
                // default values.
                htzlresult.error = ex.Message;
                return Content(JsonConvert.SerializeObject(htzlresult));
            }
        }
    }
}
