/*
 * Controller actions for promotion bill details, giveaway records and sales-giving views. Most
 * actions take request parameters, sometimes fill a missing bill number or bill type from Session,
 * and pass them with DBName to the object returned by getWEBEditionName(). They then return JSON
 * or the ConstHelper.Success or ConstHelper.EditError text. Session["BillNID"],
 * Session["BillType"] and Session["PtypeID"] must already be set for the actions that fall back to
 * them.
 */
using System.Web;
using System.Web.Mvc;
using System.Data.SqlClient;
using BLL;
using Model;
using DBUtility;
using System.Data;
using Newtonsoft.Json;
using ClassLibraryMD;


namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        #region 获取产品类别
        public ActionResult GetPtypeByPtypeID()
        {
            // The product type id comes only from Session["PtypeID"], not from the request, so a
            // session without it sends an empty id to the query.
            DataTable dt = getWEBEditionName().GetPtypeByPtypeID(StringHelper.ConverToString(Session["PtypeID"]), DBName);
            string strGrid = "";
            // With no rows strGrid stays empty, so the client gets an empty body rather than an
            // empty JSON array.
            if (dt.Rows.Count > 0)
            {
                strGrid = DataToJson.DataTableToJson(dt);
            }
            return Content(strGrid);
        }
        #endregion

        #region 获取单据明细AJAX
        /// <summary>
        /// 获取单据明细AJAX
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="BillType"></param>
        /// <returns></returns>
        public ActionResult GetPeriodPromoPtype(string btypeid, string billNid, int pagesize, int page, string BillType)
        {
            // A null or empty billNid or BillType from the request is replaced by the session
            // value, so a page can call this without passing the current bill.
            if (string.IsNullOrEmpty(billNid)) billNid = StringHelper.ConverToString(Session["BillNID"]);
            if (string.IsNullOrEmpty(BillType)) BillType = StringHelper.ConverToString(Session["BillType"]);
            DataTable dt = getWEBEditionName().GetPromoPtype(billNid, DBName);
            // Each row whose Discount column converts to zero has its GiveQTY, ActualDiscountValue
            // and PromoDiscountValue columns set to 0 before serialization. For example, a row
            // with Discount 0 and GiveQTY 5 is sent with GiveQTY 0. Only the in-memory table
            // changes.
            foreach (DataRow dr in dt.Rows)
            {
                if (Common.Tools.GetToDecimal(System.Convert.ToString(dr[Discount])) == 0)
                {
                    dr[GiveQTY] = 0;
                    dr[ActualDiscountValue] = 0;
                    dr[PromoDiscountValue] = 0;
                }
            }
            AjaxTableResult<object> eufResult = new AjaxTableResult<object>();
            eufResult.tabelData = dt;
            // No paging is applied here: totalcount is the full row count, and success is false
            // when the bill has no rows.
            eufResult.totalcount = dt.Rows.Count;
            eufResult.success = dt.Rows.Count > 0;
            return Content(JsonTools.ObjectToJSON(eufResult));
        }
        #endregion

        private bool isHHorERPorA8()
        {
            bool isCanEdit = true;
            if (base.isA8(this))
            {
                isCanEdit = true;
                return isCanEdit;
            }
            else if (base.isHH(this))
            {
                isCanEdit = true;
            }
            return isCanEdit;
        }

        #region 获取促销服务明细AJAX
        /// <summary>
        /// 获取促销服务明细AJAX
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <returns></returns>
        public ActionResult SavePromoGive(string btypeid, string billNid, int pagesize, int page, string billType)
        {
            // Only billNid falls back to the session here; billType is passed exactly as received.
            if (string.IsNullOrEmpty(billNid)) billNid = StringHelper.ConverToString(Session["BillNID"]);
            int totalcount = 0;
            // totalcount starts at 0 and is filled through the ref argument by the called method,
            // so it can differ from the returned table's row count.
            DataTable dt = getWEBEditionName().SavePromoGive(ref totalcount, btypeid, billNid, pagesize, page, DBName, billType, TypeUseruuID);
            AjaxTableResult<object> eufResult = new AjaxTableResult<object>();
            eufResult.tabelData = dt;
            eufResult.totalcount = totalcount;
            // success is true even when the returned table is empty.
            eufResult.success = true;
            return Content(JsonTools.ObjectToJSON(eufResult));
        }
        #endregion

        #region 删除当前单据明细  delPromoPtype_List()
        /// <summary>
        /// 删除当前单据明细
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="billnumberid"></param>
        /// <returns></returns>
        public ActionResult delPromoPtype_List(string typeid, string billnumberid)
        {
            if (string.IsNullOrEmpty(billnumberid)) billnumberid = StringHelper.ConverToString(Session["BillNID"]);
            // The literal "calculationType" and the current TypeUseruuID are passed through, and
            // the boolean result maps to the Success or EditError text.
            return getWEBEditionName().delPromoPtype_List(typeid, billnumberid, DBName, "calculationType", TypeUseruuID) ? Content(ConstHelper.Success) : Content(ConstHelper.EditError);
        }
        #endregion

        #region 销售给惠
        public ActionResult WaysOfGiving()
        {
            // The view reads these three values from ViewBag; each comes from a base-class helper
            // that is given this controller.
            ViewBag.Brevity = getBrevity(this);
            ViewBag.ERPID = getERPID(this);
            ViewBag.UserID = getUserID(this);
            return View();
        }
        #endregion

        #region 导入销售给惠数据
        public ActionResult ImportWaysOfGivingData(string staDate, string endDate)
        {
            // The date strings are forwarded unparsed together with LoginId, so their format is
            // whatever the import method accepts.
            string msg = (getWEBEditionName().ImportWaysOfGivingData(LoginId, staDate, endDate, DBName)) ? ConstHelper.Success : ConstHelper.EditError;
            return Content(msg);
        }
        #endregion

        #region 设置促销产品数量  SetPtypeqty()
        public ActionResult SetPtypeqty(string pqty, string billnumberid)
        {
            // Unlike delPromoPtype_List, billnumberid has no session fallback, so the caller must
            // always send it.
            return getWEBEditionName().SetPtypeqty(pqty, billnumberid, DBName) ? Content(ConstHelper.Success) : Content(ConstHelper.EditError);
        }
        #endregion

        #region 赠品 AJAX
        /// <summary>
        /// 赠品
        /// </summary>
        /// <param name="ptypeId"></param>
        /// <param name="strDateCX"></param>
        /// <param name="endDateCX"></param>
        /// <param name="strDateLD"></param>
        /// <param name="endDateLD"></param>
        /// <param name="pageSize"></param>
        /// <param name="page"></param>
        /// <param name="saleitemid"></param>
        /// <param name="promoName"></param>
        /// <returns></returns>
        public ActionResult GetPromoGive(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, int pageSize, int page, string saleitemid, string promoName)
        {
            int TotalCount = 0;
            DataTable dt = getWEBEditionName().GetPromoGive(ptypeId, strDateLD, endDateLD, strDateCX, endDateCX, saleitemid, promoName, pageSize, page, ref TotalCount, DBName);
            // TotalCount is set through the ref argument and serialized alongside the table.
            // Unlike GetPtypeByPtypeID, this output is produced even when there are no rows.
            return Content(DataToJson.DataTableToJson(dt, TotalCount));
        }
        #endregion

        #region 设置数量
        /// <summary>
        /// 设置数量
        /// </summary>
        /// <param name="qty"></param>
        /// <returns></returns>
        public ActionResult SetQty(string qty)
        {
            // The quantity is keyed by TypeUseruuID, not by a bill number, so it applies to the
            // current user's data.
            return getWEBEditionName().SetQty(qty, DBName, TypeUseruuID) ? Content(ConstHelper.Success) : Content(ConstHelper.EditError);
        }
        #endregion

        #region 销售给惠(S3W) 
        public ActionResult NewWaysOfGiving()
        {
            return View();
        }
        #endregion

        #region 设置促销服务费产品明细(线下)  SetPromoptype_List()
        /// <summary>
        /// 设置促销服务费产品明细
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="fieldValue"></param>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue2"></param>
        /// <param name="fieldName2"></param>
        /// <returns></returns>
        public ActionResult SetPromoptype_List(string typeid, string fieldValue, string fieldName, string fieldValue2, string fieldName2)
        {
            // Both field name and value pairs are forwarded unchanged along with the literal
            // "calculationType" and TypeUseruuID.
            return getWEBEditionName().SetPromoptype_List(typeid, fieldValue, fieldName, fieldValue2, fieldName2, DBName, "calculationType", TypeUseruuID) ? Content(ConstHelper.Success) : Content(ConstHelper.EditError);
        }
        #endregion
    }
}
