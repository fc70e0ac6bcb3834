/*
 * Returns one page of the promotions that apply to a bill type as a JSON table: a missing bill id
 * is filled with a new GUID, the data layer returns the page's rows and sets the total count, and
 * both are wrapped for the client.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.IO.Ports;
using System.Data;
using NPOI.SS.Formula.Functions;
using NPOI.HSSF.Util;
/// <summary>
/// 我来通的后台管理
/// </summary>
namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        #region 拿到单据的类型

        /// <summary>
        /// 拿到单据类型对应的促销活动(检索)
        /// </summary>
        /// <param name="pagesize">Pagesize.</param>
        /// <param name="page">Page.</param>
        /// <param name="btypeid">Btypeid.</param>
        /// <param name="billNid">BillNid.</param>
        /// <param name="billType">单据类型02销售订单：03 09：赠口单 10：样品单</param>
        /// <returns>The promo etype.</returns>
        public ActionResult GetPromoEtype(string btypeid, string billNid, int pagesize, int page, string billType)
        {
            // A missing bill id becomes a fresh GUID, so the query never receives an empty one.
            if (string.IsNullOrEmpty(billNid))
                billNid = new AtBase().GetGuid;
            int totalRecord = 0;

            // The data call sets totalRecord by ref; if it does not, the total stays 0.
            DataTable dt = getWEBEditionName().GetPromoEtype(btypeid, billNid, pagesize, page, ref totalRecord, DBName, billType, TypeUseruuID);

            var json = new AjaxTableResult<object>();
            json.rows = dt;
            // The rows hold only the requested page, while total is the full match count the pager
            // needs.
            json.total = totalRecord;
            // success comes from a constant lookup being nonzero, not from whether any rows were
            // found.
            json.success = Singletons.IntConstants.GetInt(138604) != 0;
            // JsonTools turns the result into JSON text, and Json() encodes it again, so the
            // client receives a JSON string.
            return Json(JsonTools.JsonpTableResultToJson(json));
        }
        #endregion
    }
}
