/*
 * Answers a paged table request by loading sales rows through the BLL with optional request
 * filters, adding four text columns with the same month-on-month and year-on-year values from the
 * request to every row, and copying one slice into a new table serialized as JSON. A second action
 * loads workshop finish data for the current user and customer into ViewBag for its view.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Data;
using ClassLibraryMD;
using BLL;
using Newtonsoft.Json;
using WlgjCommon;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        #region 销售数据查询

        /// <summary>
        /// 获得表格数据
        /// </summary>
        public ActionResult GetSaleDataTableList(int page, int pagesize)
        {
            // A missing id becomes -1, and the nullable filters stay null when empty.
            int id = String.IsNullOrEmpty(Request["id"]) ? -1 : int.Parse(Request["id"]);
            int? seller_id = String.IsNullOrEmpty(Request["seller_id"]) ? null : int.Parse(Request["seller_id"]);
            int? distribution_id = String.IsNullOrEmpty(Request["distribution_id"]) ? null : int.Parse(Request["distribution_id"]);
            DateTime? startDate = String.IsNullOrEmpty(Request["start_date"]) ? null : Convert.ToDateTime(Request["start_date"]);
            DateTime? endDate = String.IsNullOrEmpty(Request["end_date"]) ? null : Convert.ToDateTime(Request["end_date"]);
            DataTable dt;
            decimal p1 = 0, p2 = 0, p3 = 0, p4 = 0;

            try
            {
                // The current user id and the class ids from BaseController scope the query.
                dt = new TS_PM_RECEIVABLERECORD_BLL().GetSaleDataTableListByParms(this.CurUser.user_id, AMIS_CLASS_ID, ORGANIZATION_CLASS_ID, PINPAI_CLASS_ID, USRE_LIMITCITY_CLASS_ID,
                    id, seller_id, distribution_id, startDate, endDate);

                #region 计算金额合计
                decimal.TryParse(dt.Compute("sum(salemoney)", "").ToString(), out p1);
                decimal.TryParse(dt.Compute("sum(samount)", "").ToString(), out p2);
                decimal.TryParse(dt.Compute("sum(profitmoney)", "").ToString(), out p3);
                decimal.TryParse(dt.Compute("sum(profit)", "").ToString(), out p4);
                #endregion
                #region 计算同比、环比

                // decimal.TryParse sets the output to 0 when the request value is missing or not a
                // number.
                decimal.TryParse(Request["hbEmoney"], out p1);
                decimal.TryParse(Request["hbEamount"], out p2);
                decimal.TryParse(Request["tbEmoney"], out p3);
                decimal.TryParse(Request["tbEamount"], out p4);

                DataColumn column1 = new DataColumn("HBmoney", Type.GetType("System.String"));
                DataColumn column2 = new DataColumn("HBamount", Type.GetType("System.String"));
                DataColumn column3 = new DataColumn("TBmoney", Type.GetType("System.String"));
                DataColumn column4 = new DataColumn("TBamount", Type.GetType("System.String"));

                dt.Columns.Add(column1);
                dt.Columns.Add(column2);
                dt.Columns.Add(column3);
                dt.Columns.Add(column4);

                // Every row gets the same four values, so they hold no per-row data.
                foreach (DataRow row in dt.Rows)
                {
                    row["HBmoney"] = p1;
                    row["HBamount"] = p2;
                    row["TBmoney"] = p3;
                    row["TBamount"] = p4;
                }
                #endregion

                // Clone copies the schema, including the four new columns, but no rows, so
                // ImportRow can fill it.
                DataTable pageDt = dt.Clone();
                AjaxTableResult<object> result = new AjaxTableResult<object>();
                // page is a starting row index: page=20, pagesize=10 copies rows 20 to 29, or
                // fewer near the end of the table.
                for (int i = page; i < page + pagesize && i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    pageDt.ImportRow(dr);
                }

                result.aaData = pageDt; result.iTotalRecords = dt.Rows.Count; result.bStatus = true;

                return Content(JsonConvert.SerializeObject(result));
            }
            catch (Exception ex)
            {
                // On failure only the message is serialized, so the client gets a JSON string
                // rather than a table result with bStatus.
                return Content(JsonConvert.SerializeObject(ex.Message));
            }
        }

        #endregion

        #region 拿到配送所在车间完工返回请写、未完工返回空
        public ActionResult V_WltPtypeFinishData()
        {
            // The table goes to the view through ViewBag.FinishData.
            DataTable dt = WLT_PRODUCEDATA_BLL.GetWorkBDetails(this.CurUser.user_id, M_CUSTOMER_ID);
            ViewBag.FinishData = dt;

            return View();
        }
        #endregion
    }
}
