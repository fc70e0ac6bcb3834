/*
 * Serves a report view and a set of JSON endpoints for dispatch rates and car-load source bills.
 * Each data action copies request filters into a query object. It then hands that object, the
 * paging values and DBName to the object from getWEBEditionName(), which fills a DataTable and
 * reports the full match count through a ref argument. Results go back either as a
 * DataTablesReturn or through ResponseData.ViewData, while the two bill-type actions use
 * DbHelperSQL directly. The last four actions require a login, and each data action serializes a
 * caught exception into its reply instead of throwing.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using static Model.Web_Query;

namespace EVTAVIA.Controllers
{
    public partial class WltDispatchController : BaseController
    {
        public ActionResult V_WltDispatchReport()
        {
            return View();
        }
        /// <summary>
        /// Paging endpoint where start and length are the row offset and page size, and draw is
        /// echoed back so the caller can match the reply to its request.
        /// </summary>
        public ActionResult GetDispatchRate(int start, int length, int draw)
        {
            DataTablesReturn ret = new DataTablesReturn();
            try
            {
                int totalCount = 0;
                Query_DispathBillSet set = new Query_DispathBillSet();
                // Each filter falls back to an alternate query key (Car_Oil, Carlength, CarType)
                // when the primary key is absent, and stays null if both are missing.
                set.dispatchDate_begin = Request.QueryString["dispatchDate_begin"] ?? Request.QueryString["Car_Oil"];
                set.dispatchDate_end = Request.QueryString["dispatchDate_end"] ?? Request.QueryString["Carlength"];
                set.userid = Request.QueryString["userid"] ?? Request.QueryString["CarType"];

                // A negative length such as -1 becomes 0 before the query, while 50 passes through
                // as 50.
                int pageLength = length >= 0 ? length : 0;
                System.Data.DataTable dt = getWEBEditionName().GetDispatchRate(start, pageLength, ref totalCount, set, DBName);

                // iTotalDisplayRecords takes the full match count from the query, while
                // iTotalRecords takes only the rows on this page; for example, a page of 3 rows
                // out of 120 matches gives 120 and 3.
                ret.aaData = dt;
                ret.iTotalDisplayRecords = totalCount;
                ret.iTotalRecords = dt.Rows.Count;
                ret.draw = draw;

                return Content(JsonHelper.EncodeToJsonString(ret));
            }
            catch (Exception e)
            {
                // On failure the reply keeps the DataTablesReturn shape, with the serialized
                // exception in error and no data set.
                ret.error = JsonHelper.EncodeToJsonString(e);
                return Content(JsonHelper.EncodeToJsonString(ret));
            }
        }
        /// <summary>
        /// Runs the same query as GetDispatchRate, but the filters arrive as action parameters and
        /// page and pageSize go through unchanged, without the negative clamp, and the reply uses
        /// the ResponseData layout.
        /// </summary>
        public ActionResult GetDispatchRateList(string dispatchDate_begin, string dispatchDate_end, string userid, int page, int pageSize)
        {
            DataTablesReturn ret = new DataTablesReturn();
            try
            {
                int totalCount = 0;
                Query_DispathBillSet set = new Query_DispathBillSet();
                set.dispatchDate_begin = dispatchDate_begin;
                set.dispatchDate_end = dispatchDate_end;
                set.userid = userid;

                System.Data.DataTable dt = getWEBEditionName().GetDispatchRate(page, pageSize, ref totalCount, set, DBName);

                return Content(JsonHelper.EncodeToJsonString(ResponseData.Instence().ViewData(dt, totalCount)));
            }
            catch (Exception e)
            {
                ret.error = JsonHelper.EncodeToJsonString(e);
                return Content(JsonHelper.EncodeToJsonString(ret));
            }
        }
        /// <summary>
        /// 获取发煤量
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBelratorCarLoadSourceBillType()
        {
            if (!IfLogined())
            {
                return RedirectToAction("Login", "WKLogin");
            }
            try
            {
                // Passes the text ZhyjCarLoadSourceBillType to the helper's Query and returns the
                // first result table as JSON; an exception comes back serialized, with no error
                // code.
                return Content(DataToJson.ListToJson(new global::DBUtility.DbHelperSQL(DBName).Query("ZhyjCarLoadSourceBillType").Tables[0]));
            }
            catch (Exception e)
            {
                return Content(JsonHelper.EncodeToJsonString(e));
            }
        }
        /// <summary>
        /// 修改发煤量的计划兑现与黄色预警
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdateCarLoadSourceBillType()
        {
            if (!IfLogined())
            {
                return RedirectToAction("Login", "WKLogin");
            }
            try
            {
                global::DBUtility.DbHelperSQL helper = new global::DBUtility.DbHelperSQL(DBName);
                // The pieces join into one parameterized statement: update
                // ZhyjCarLoadSourceBillType set Plan_exchange=@plan,Yellow_Alert=@yellow where
                // Meiid=@meiid.
                string[] _strSql = new string[4];
                _strSql[0] = "update ZhyjCarLoadSourceBillType set";
                _strSql[1] = " Plan_exchange=@plan";
                _strSql[2] = ",Yellow_Alert=@yellow";
                _strSql[3] = " where Meiid=@meiid";
                // Missing query values are bound as empty strings rather than null.
                SqlParameter[] parameters = {
                    new SqlParameter("@plan", Request.QueryString["plan"] ?? ""),
                    new SqlParameter("@yellow", Request.QueryString["yellow"] ?? ""),
                    new SqlParameter("@meiid", Request.QueryString["meiid"] ?? "")
                };
                int i = helper.ExecuteSql(string.Concat(_strSql), parameters);
                // The affected-row count decides the message: a meiid that matches no row yields 0
                // and the failure text, and one that matches two rows yields 2 and the success
                // text.
                if (i > 0)
                {
                    return Content("{\"message\":\"修改成功\"}");
                }
                else
                {
                    return Content("{\"message\":\"修改失败\"}");
                }
            }
            catch (Exception e)
            {
                return Content(JsonHelper.EncodeToJsonString(e));
            }
        }
        public string GetCarLoadSourceBillLoading(string begindate, string enddate, string billcode, string btypeid, string etypeid, string ktypeid, string lodeid, int page, int pageSize, string state, string stypeid)
        {
            // The ResponseData from Instence() is filled by ViewData on success, or given code 101
            // and the serialized exception on failure.
            ResponseData dataresult = ResponseData.Instence();
            if (!IfLogined())
            {
                // Redirect with false does not end the request, so the method still returns, and
                // the empty string becomes the body sent with the redirect.
                Response.Redirect(Url.Action("Login", "WKLogin"), false);
                return string.Empty;
            }
            try
            {
                int count = 0;
                string db = DBName;
                Query_CarLoadSourceBillLoading _query = new Query_CarLoadSourceBillLoading();
                _query.BeginDate = begindate;
                _query.EndDate = enddate;
                _query.Billcode = billcode;
                _query.Ekindid = etypeid;
                _query.Kindid = ktypeid;
                _query.Stypeid = stypeid;
                _query.Btypeid = btypeid;
                _query.Lodingid = lodeid;
                _query.State = state;
                // The last argument is passed as an empty string, and count receives the total
                // number of matching bills for the paging reply.
                System.Data.DataTable data = getWEBEditionName().GetCarLoadSourceBillLoading(_query, page, pageSize, ref count, db, "");
                dataresult.ViewData(data, count);
                return JsonHelper.EncodeToJsonString(dataresult);
            }
            catch (Exception o)
            {
                dataresult.code = 101;
                dataresult.msg = JsonHelper.EncodeToJsonString(o);
                return JsonHelper.EncodeToJsonString(dataresult);
            }
        }
        public string GetBelratorCarLoadBillBody(string billid)
        {
            ResponseData dataresult = ResponseData.Instence();
            if (!IfLogined())
            {
                Response.Redirect(Url.Action("Login", "WKLogin"), false);
                return string.Empty;
            }
            try
            {
                // Loads the body rows of one bill; unlike the list actions, no count is passed to
                // ViewData.
                System.Data.DataTable data = getWEBEditionName().GetBelratorCarLoadBillBody(billid, DBName);
                dataresult.ViewData(data);
                return JsonHelper.EncodeToJsonString(dataresult);
            }
            catch (Exception e)
            {
                dataresult.code = 101;
                dataresult.msg = JsonHelper.EncodeToJsonString(e);
                return JsonHelper.EncodeToJsonString(dataresult);
            }
        }
    }
}
