/*
 * Serves the outing (go-out) statistics table as paged JSON for a DataTables grid. It reads the
 * filters from the request, joins them into one SQL condition string, and uses that string in two
 * queries: one that fetches a single page of outing rows with employee details, and one that
 * counts every matching row. Errors are returned in the same response shape.
 */
using DBUtility;
using Model;
using static Model.Daily;
using static Model.Web_Query;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Web.Configuration;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class DailyOfficeController : BaseController
    {
        #region Controller  外出统计表


        public ActionResult GetApplyOfficialOutReport(int start, int length, int draw)
        {
            // A requested page size under 100 becomes 1000, and larger sizes are kept. For
            // example, 10 becomes 1000 and 200 stays 200.
            length = length < 100 ? 1000 : length;
            DataTablesReturn dataTablesReturn = new DataTablesReturn();
            try
            {
                Model.Web_Query.Query_AttenceAuditReport model = new Query_AttenceAuditReport();

                model.SearchDateStart = Request["SearchDateStart"];
                model.SearchDateEnd = Request["SearchDateEnd"];
                model.SearchGoOutDateStart = Request["SearchGoOutDateStart"];
                model.SearchGoOutDateEnd = Request["SearchGoOutDateEnd"];
                model.SearchParamEmployeeNumber = Request["SearchParamEmployeeNumber"];
                model.SearchGoOutEmployee = Request["SearchGoOutEmployee"];
                model.InputSearchParam = Request["InputSearchParam"];
                model.SearchDates = Request["SearchDates"];


                // Each filter appends a clause that begins with "and", so the string can follow
                // "where 1=1" in both queries.
                string Search = "";
                if (!string.IsNullOrEmpty(model.SearchDateStart) && !string.IsNullOrEmpty(model.SearchDateEnd))
                {
                    string[] partresult = new string[6];
                    partresult[0] = Search;
                    partresult[1] = " and(StartTime >= '";
                    // Single quotes are removed from each value before it is placed inside a
                    // quoted SQL literal.
                    partresult[2] = model.SearchDateStart.Replace("'", "");
                    // Rows whose time fields hold empty strings are excluded, as well as rows
                    // outside the range.
                    partresult[3] = "' And StartTime != '') and ( EndTime <= '";
                    partresult[4] = model.SearchDateEnd.Replace("'", "");
                    partresult[5] = "' And EndTime != '')";
                    Search = string.Concat(partresult);
                }

                if (!string.IsNullOrEmpty(model.SearchGoOutDateStart) && !string.IsNullOrEmpty(model.SearchGoOutDateEnd))
                {
                    string[] partresult = new string[10];
                    partresult[0] = Search;
                    // A row matches if its start or its end falls in the range. With a range of 1
                    // to 5, an outing from day 4 to day 8 is kept because its start is inside.
                    partresult[1] = " and ((StartTime between '";
                    partresult[2] = model.SearchGoOutDateStart.Replace("'", "");
                    partresult[3] = "' and '";
                    partresult[4] = model.SearchGoOutDateEnd.Replace("'", "");
                    partresult[5] = "') or (EndTime between '";
                    partresult[6] = model.SearchGoOutDateStart.Replace("'", "");
                    partresult[7] = "' and '";
                    partresult[8] = model.SearchGoOutDateEnd.Replace("'", "");
                    partresult[9] = "'))";
                    Search = string.Concat(partresult);
                }

                if (!string.IsNullOrEmpty(model.SearchParamEmployeeNumber))
                {
                    Search = string.Concat(Search, " and EmployeeNumber like '%", model.SearchParamEmployeeNumber.Replace("'", ""), "%'");
                }

                if (!string.IsNullOrEmpty(model.SearchGoOutEmployee))
                {
                    // The "e" alias refers to the joined Employee table, which is aliased the same
                    // way in both queries.
                    Search = string.Concat(Search, " and e.EmployeeID = '", model.SearchGoOutEmployee.Replace("'", ""), "'");
                }

                if (!string.IsNullOrEmpty(model.InputSearchParam))
                {
                    Search = string.Concat(Search, " and EmployeeTrueName like '%", model.InputSearchParam.Replace("'", ""), "%'");
                }

                if (!string.IsNullOrEmpty(model.SearchDates))
                {
                    Search = string.Concat(Search, "and (StartTime like '%", model.SearchDates.Replace("'", ""), "%')");
                }

                // Rows are numbered newest StartTime first, and a page is the RowNumber range
                // (start, start + length]. For example, start 20 and length 1000 return rows 21 to
                // 1020.
                DataTable dataTable = DALHelper.Query(string.Format("select * from (select row_number() over(order by o.StartTime desc) as RowNumber, e.EmployeeNumber, e.EmployeeTrueName, o.* from Daily_ApplyGoOutOfficial o left join Employee e on e.EmployeeID = o.ApplyEmployeeId where 1=1 {1}) t where t.RowNumber > {2} and t.RowNumber <= {2} + {0}", length, Search, start)).Tables[0];

                dataTablesReturn.data = dataTable;
                dataTablesReturn.draw = draw;
                // This holds only the number of rows on the current page.
                dataTablesReturn.recordsTotal = dataTable.Rows.Count;
                // Runs the same filter without paging, so this counts every matching row.
                dataTablesReturn.recordsFiltered = DALHelper.Query(string.Format("select o.ApplyEmployeeId from Daily_ApplyGoOutOfficial o left join Employee e on e.EmployeeID = o.ApplyEmployeeId where 1=1 {0}", Search)).Tables[0].Rows.Count;
                return Json(CheckExceedMaxJsonLength(dataTablesReturn));
            }
            catch (Exception ex)
            {
                // The full exception text goes back to the client, and data stays unset.
                dataTablesReturn.error = ex.ToString();
                return Json(CheckExceedMaxJsonLength(dataTablesReturn));
            }

        }
        #endregion
    }
}
