/*
 * Serves the shop pages' AJAX endpoints for bills and product lines: each action forwards its
 * arguments, with DBName and sometimes TypeUseruuID, to the object from getWEBEditionName() and
 * turns the reply into text or a JSON table. Edits answer with the literal text "Success" or
 * "Fail". Listing actions wrap a DataTable and its total count in AjaxTableResult and set
 * bReportProcessFlag from isCM().
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Data.SqlClient;
using WLTGJ.DBUtility;
using BaseHash;
using Model;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        DataTableJson DataToJson = new DataTableJson();
        public ShopController()
        {
        }



        /// <summary>
        /// For a session whose Login_LoginType is "CmPlat" the result is true only when the
        /// application value IsCMPlatform is 2; for any other login type it is true only when that
        /// value is 0. Convert.ToInt32 of a missing application entry gives 0, so with no setting a
        /// non-CmPlat session gets true.
        /// </summary>
        private bool isCM()
        {
            bool retu = Convert.ToInt32(HttpContext.Application["IsCMPlatform"]) == 0;

            string retu1 = Convert.ToString(Session["Login_LoginType"]);

            if (retu1 == "CmPlat")
            {
                retu = Convert.ToInt32(HttpContext.Application["IsCMPlatform"]) == 2;
            }

            return retu;
        }

        public ActionResult V_Distribution()
        {
            ViewBag.dit = DateTime.Now.ToShortDateString();
            ViewBag.dimode = DateTime.Now.ToShortDateString();
            ViewBag.isCM = isCM();

            return View();
        }

        public ActionResult DelHttpBill(string billNid)
        {
            return getWEBEditionName().delHttpBill(billNid, DBName) ?
                Content("Success") : Content("Fail");
        }

        public ActionResult CopyHttpbill(string btypeid, string billNid)
        {
            return getWEBEditionName().CopyHttpbill(btypeid, billNid, DBName) ?
                Content("Success") : Content("Fail");
        }

        public ActionResult GetHttpBillindex(string btypeid, string date, string endate, string name, int pagesize, int page)
        {
            int count = 0;
            DataTable dt = getWEBEditionName().GetHttpBillindex(btypeid, date, endate, name, pagesize, page, ref count, DBName);
            AjaxTableResult<object> result = new AjaxTableResult<object>();
            result.aaData = dt;
            result.iTotalRecords = count;
            result.bReportProcessFlag = isCM();
            return Content(result.ToJsonString());
        }

        public ActionResult AddHttpBill()
        {
            return View();
        }

        public ActionResult GetNewCode()
        {
            long code = 1;
            byte[] guidArray = Guid.NewGuid().ToByteArray();
            // Only bytes 0, 4, 8 and 12 of the 16-byte GUID are used, so the product has four
            // factors of 1 to 256 and is at most 2^32, well inside a long. Example: bytes 3, 0, 1,
            // 255 give 4*1*2*256 = 2048.
            for (int i = 0; i < guidArray.Length; i += 4) 
            {
                code = code * (guidArray[i] + 1);
            }
            // The current tick count is far larger than the product, so the returned text is
            // usually a large negative number.
            return Content(string.Format("{0}", code - DateTime.Now.Ticks));
        }

        public ActionResult SaveHttpPtype(string BtypeId, string billNid, int pagesize, int page, string staDate, string endDate)
        {
            int count = 0;
            DataTable dt = getWEBEditionName().GetHttpPtype(BtypeId, billNid, pagesize, page, ref count, DBName, TypeUseruuID);
            // The three columns are added only when rows exist, so an empty page is sent without
            // them.
            if (dt.Rows.Count > 0)
            {
                DataColumn colQty = dt.Columns.Add("qty", typeof(string));
                DataColumn colTtlAmt = dt.Columns.Add("amt3", typeof(string));
                DataColumn colTtlInAmt = dt.Columns.Add("inAmt", typeof(string));
                // Example: Qty 2 and amount 5 give qty 10; if the sale figure for staDate to
                // endDate is "3", amt3 is "3" and inAmt is 5 - 3 = 2. Each row makes one extra
                // call for that figure.
                foreach (DataRow item in dt.Rows)
                {
                    string PTypeID = common.OP.CheckNullToConvert.ToStringTrim(item["PTypeID"]);
                    string priceStock = getWEBEditionName().GetHttpPtypeSaleNum(PTypeID, staDate, endDate, DBName);
                    item["qty"] = common.OP.CheckNullToConvert.ToDecimalZero(item["Qty"]) * common.OP.CheckNullToConvert.ToDecimalZero(item["amount"]);
                    item["amt3"] = priceStock;
                    item["inAmt"] = common.OP.CheckNullToConvert.ToDecimalZero(item["amount"]) - Convert.ToDecimal(priceStock);
                }
            }

            AjaxTableResult<object> result = new AjaxTableResult<object>();
            result.aaData = dt;
            result.iTotalRecords = count;
            result.bReportProcessFlag = isCM();
            return Content(result.ToJsonString());
        }

        public ActionResult SetPriceQty(string price, string qty, string billNid)
        {
            return (getWEBEditionName().SethttpPricQty(price, qty, billNid, DBName, TypeUseruuID)) ?
                Content("Success") : Content("Fail");
        }

        public ActionResult SetPriceOrQtyOrComment(string value, string field, string typeid)
        {
             return (getWEBEditionName().SetPriceOrQtyOrComment(value, field, typeid, DBName, TypeUseruuID)) ?
                Content("Success") : Content("Fail");
        }

        public ActionResult SavePtypePTypeUnits()
        {
            // Inputs come from the posted form rather than action parameters and are passed on as
            // strings.
            string Quanity = Request.Form["Quanity"];
            string PTypeID = Request.Form["PTypeID"];
            bool cou = getWEBEditionName().SaveHttpPtype(PTypeID, Quanity, DBName, TypeUseruuID);
            if (cou)
            {
                return Content("Success");
            }
            else
            {
                return Content("Fail");
            }
        }
    }
}
