/*
 * Serves the shop's customer-line page and the JSON data behind it: a list of salesmen with
 * per-salesman totals, paged lists for one salesman's SAID, and customer-region rows filtered by
 * phone, salesman or account. Filters from the request are run through EscapeSqlValue and added to
 * SQL WHERE fragments as " and ..." clauses. Those fragments go either into raw queries run with
 * DbHelperSQL or into the BLL Salesman and Customerregionmap list methods. Results are wrapped in
 * AjaxTableResult or ResponseData and returned as JSON, with flag set when CurrentUser.SuperID is
 * 1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Model;
using System.Text;
using BLL;
using DBUtility;
using Newtonsoft.Json;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using Microsoft.SqlServer.Server;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {

        /// <summary>
        /// 门店线路管理
        /// </summary>
        /// <returns></returns>
        public ActionResult V_CustomerLine()
        {
            // Only renders the page; its tables load their data through the JSON actions below.
            return View();
        }



        /// <summary>
        /// 根据账号ID、每页展示的条数、页码数来读取该账号相关的业务员信息
        /// </summary>
        /// <param name="page">当前页数</param>
        /// <param name="pagesize">每页显示的条数</param>
        public ActionResult GetSalesmanList(int page, int pagesize)
        {
            try
            {
                string strWhere = "";
                // Optional account filter: AcID is wrapped in commas and passed to charindexEX
                // with the escaped acidlist value plus a trailing comma. The same fragment is used
                // in both the count query and the page query, so the total matches the filtered
                // rows.
                if (string.IsNullOrEmpty(Request["acidlist"]) == false) strWhere += " and charindexEX(','+ CONVERT(varchar(50),a.AcID) +',', '" + EscapeSqlValue(Request["acidlist"]) + ",') > 0 ";
                int totalSize = 0;
                // A user with a non-blank SessionID is limited to salesmen of their own EpID.
                // Without one, all salesmen with status 1 are counted.
                if (CommFun.IsNotNullOrEmpTrim(CurrentUser.SessionID))
                {
                    // The total comes from running the whole unpaged query and counting its rows
                    // in memory. Its ORDER BY and agentcount column do not change that count, so
                    // every salesman row is read just to get the total.
                    totalSize = DbHelperSQL.Query(string.Format(@"SELECT a.*,
                                IFNULL((SELECT SUM(a1.Qty) agentcount FROM Customerregionmap a1 INNER JOIN Salesmancustomerlist b1 ON a1.CustomerID = b1.CustomerID LEFT JOIN Salesman c1 ON b1.SAID = c1.SAID WHERE b1.Status = 1 AND a1.Status = 1 AND c1.SAName = a.SAName AND a.EpID = {0} " + strWhere + @"),0) agentcount
                                FROM salesman a WHERE status = 1 and a.EpID = '{0}' " + strWhere + " order by CreateTime desc ", CurrentUser.EpID)).Tables[0].Rows.Count;
                }
                else
                {
                    totalSize = DbHelperSQL.Query(string.Format("SELECT a.* FROM salesman a WHERE status = 1 " + strWhere + " order by CreateTime desc ")).Tables[0].Rows.Count;
                }
                // sqlWhere holds the complete page query, not just a WHERE fragment.
                string sqlWhere = "";
                if (CommFun.IsNotNullOrEmpTrim(CurrentUser.SessionID))
                {
                    // Placeholders: {0} pagesize, {1} page, {2} the acidlist fragment, {3} EpID.
                    // Rows are numbered by cdt descending, and page p keeps rows (p-1)*size+1
                    // through p*size; for example, page 2 with pagesize 10 returns rows 11 to 20.
                    // agentcount sums Qty over active region rows of customers linked to a
                    // salesman with the same SAName, and totalshop counts those customers. IFNULL
                    // turns a missing sum into 0.
                    string strSql = @"SELECT * FROM (SELECT distinct ROW_NUMBER() OVER(ORDER BY  a.cdt desc)AS RowNumber ,a.*,
                                IFNULL((SELECT SUM(	a1.Qty	) agentcount FROM Customerregionmap a1 INNER JOIN Salesmancustomerlist b1 ON a1.CustomerID = b1.CustomerID LEFT JOIN Salesman c1 ON b1.SAID = c1.SAID WHERE b1.Status = 1 AND a1.Status = 1 AND c1.SAName = a.SAName AND a.EpID = {3} {2}),0)  agentcount,
                                IFNULL((SELECT COUNT(a1.CustomerID)totalshop FROM Customerlist a1 INNER JOIN Salesmancustomerlist b1 ON a1.CustomerID = b1.CustomerID LEFT JOIN Salesman c1 ON b1.SAID = c1.SAID WHERE b1.Status = 1 AND c1.SAName = a.SAName and a.EpID = {3} {2}),0)totalshop
                                FROM salesman a WHERE   status = 1  and a.EpID = '{3}' {2}) t WHERE RowNumber > ({1} - 1) * {0} AND RowNumber <= {1} * {0}";
                    sqlWhere = string.Format(strSql, pagesize, page, strWhere, CurrentUser.EpID);
                }
                else
                {
                    // Same paging as above without the EpID limit. Here both subqueries match EpID
                    // through the joined tables instead of CurrentUser.EpID.
                    sqlWhere = string.Format(@"SELECT * FROM (SELECT distinct ROW_NUMBER() OVER(ORDER BY  a.cdt desc)AS RowNumber ,a.*,
                                IFNULL((SELECT count(a1.CustomerID)totalshop FROM Customerregionmap a1 INNER JOIN Salesmancustomerlist b1  ON a1.CustomerID = b1.CustomerID  LEFT JOIN Salesman c1 ON b1.SAID = c1.SAID WHERE b1.Status=1  AND c1.SAName = a.SAName and a.EpID=a1.EpID ),0)  totalshop
                        ,IFNULL((SELECT sum(a1.Qty)agentcount	FROM Customerregionmap a1 INNER JOIN Salesmancustomerlist b1 ON a1.CustomerID = b1.CustomerID LEFT JOIN Salesman c1 ON b1.SAID = c1.SAID WHERE b1.Status = 1 AND a1.Status = 1 AND  c1.SAName = a.SAName and a.EpID=c1.EpID),0) agentcount
                                FROM salesman a WHERE   status = 1 {2}) t WHERE RowNumber > ({1} - 1) * {0} AND RowNumber <= {1} * {0}", pagesize, page, strWhere);
                }
                DataTable dt = DbHelperSQL.Query(sqlWhere).Tables[0];
                var model = new AjaxTableResult<Object>();
                model.rows = dt;
                model.flag = CurrentUser.SuperID == 1;
                model.total = totalSize;
                return Content(JSONhelper.ToJson(model));
            }
            catch (Exception ex)
            {
                // Any failure, including a database error, is returned as JSON content rather than
                // thrown.
                return Content(StatusModel.ToJson(ex));
            }
        }

        /// <summary>
        /// 分页读取门店线路列表
        /// </summary>
        /// <param name="page">页码</param>
        /// <param name="pagesize">每页显示条数</param>
        /// <returns></returns>
        public ActionResult GetTableBLodeBysaleList(int page, int pagesize)
        {
            try
            {
                // When the SAID query-string value is missing, nothing is queried and the action
                // falls through to return null.
                if (string.IsNullOrEmpty(Request.QueryString["SAID"]) == false)
                {
                    int totalSize = 0;
                    StringBuilder strWhere = new StringBuilder();
                    if (string.IsNullOrEmpty(Request["acidlist"]) == false) strWhere.Append("   and  charindexEX(','+ CONVERT(varchar(50),AcID) +',', '" + EscapeSqlValue(Request["acidlist"]) + ",') > 0 ");
                    strWhere.Append("   and   SAID='" + EscapeSqlValue(Request.QueryString["SAID"]) + "'");
                    // GetListByPage returns one page of rows and sets totalSize through ref to the
                    // total count, which the grid uses for its pager.
                    DataTable dtEmployee = new BLL.Salesman().GetListByPage(page, pagesize, ref totalSize, strWhere.ToString(), CurrentUser.SqlinjectStr);
                    var model = new AjaxTableResult<Object>();
                    model.rows = dtEmployee;
                    model.flag = CurrentUser.SuperID == 1;
                    model.total = totalSize;
                    return Content(JSONhelper.ToJson(model));
                }
            }
            catch (Exception ex)
            {
                return Content(StatusModel.ToJson(ex));
            }

            // Reached only when SAID was empty.
            return null;
        }





        /// <summary>
        /// 读取分组的客户
        /// </summary>
        /// <param name="etypeid"></param>
        /// <returns></returns>
        public string GetTableBLodeByID(int page, int pagesize, string etypeid)
        {
            // The result starts as ServerError, so an empty etypeid or an exception both return
            // that code. Only a completed query switches it to Success.
            var result = new ResponseData();
            result.code = StatusCodes.ServerError;
            try
            {
                if (string.IsNullOrEmpty(etypeid) == false)
                {
                    int totalSize = 0;
                    StringBuilder strWhere = new StringBuilder();
                    // etypeid is compared against the SAID column.
                    strWhere.Append("   and   SAID='" + EscapeSqlValue(etypeid) + "'");
                    DataTable dtEmployee = new BLL.Salesman().GetListByPage(page, pagesize, ref totalSize, strWhere.ToString(), CurrentUser.SqlinjectStr);
                    result.code = StatusCodes.Success;
                    result.content = dtEmployee;
                    result.total = totalSize;
                    return result.ToJson();
                }
                return result.ToJson();
            }
            catch (Exception ex)
            {
                // The exception is placed in extra while code stays ServerError.
                result.extra = ex.ToJson();

                return result.ToJson(); ;
            }
        }

        /// <summary>
        /// 按条件读取客户
        /// </summary>
        /// <returns>门店数据</returns>
        public ActionResult GetCustomeresByLode()
        {
            try
            {
                StringBuilder strWhere = new StringBuilder();
                string SAID = Request["SAID"];
                // Filter choice: with both Tel and SAID, both columns must match. Without Tel,
                // only Status = 1 is applied and SAID is ignored. With Tel alone, only Tel must
                // match.
                if (string.IsNullOrEmpty(Request["Tel"]) == false && string.IsNullOrEmpty(Request["SAID"]) == false)
                {
                    strWhere.Append("and  Tel='" + EscapeSqlValue(Request["Tel"]) + "' and  SAID='" + EscapeSqlValue(SAID) + "'");
                }
                else if (string.IsNullOrEmpty(Request["Tel"]))
                {
                    strWhere.Append(" and Status = 1");
                }
                else
                {
                    strWhere.Append(" and  Tel='" + EscapeSqlValue(Request["Tel"]) + "'");
                }
                if (string.IsNullOrEmpty(Request["acidlist"]) == false)
                {
                    // Both branches append the same account clause, so SuperID has no effect on
                    // this filter.
                    if (CurrentUser.SuperID == 1)
                    {
                        strWhere.Append("and  charindexEX(','+ CONVERT(varchar(50),AcID) +',', '" + EscapeSqlValue(Request["acidlist"]) + ",') > 0 ");
                    }
                    else
                    {
                        strWhere.Append("  and charindexEX(','+ CONVERT(varchar(50),AcID) +',', '" + EscapeSqlValue(Request["acidlist"]) + ",') > 0 ");
                    }
                }

                DataTable dtEmployee = new BLL.Customerregionmap().GetList(strWhere.ToString(), CurrentUser.SqlinjectStr);
                var model = new AjaxTableResult<Object>();
                model.rows = dtEmployee;
                model.flag = CurrentUser.SuperID == 1;
                // GetList is not paged, so the total is simply the number of rows returned.
                model.total = dtEmployee.Rows.Count;
                return Content(JSONhelper.ToJson(model));



            }
            catch (Exception ex)
            {
                return Content(StatusModel.ToJson(ex));
            }

        }

    }
}
