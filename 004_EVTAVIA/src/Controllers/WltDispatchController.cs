/*
 * Serves dispatch bill pages and JSON endpoints: it renders the shipment-confirmation view after
 * initializing data, returns a dispatch bill's rows looked up by bill ID, and passes auto-dispatch
 * requests to an edition-specific handler.
 */
using DBUtility;
using Model;
using Newtonsoft.Json;
using System;
using System.Web.Mvc;
using WlgjCommon;


namespace EVTAVIA.Controllers
{
    public partial class WltDispatchController : BaseController
    {
        DataTableJson DataToJson = new DataTableJson();


        //派车单收发货确认(发货确认)
        public ActionResult V_WltDispatchBillSet()
        {
            InitializeData();

            return View();
        }




        /// <summary>
        /// 根据派车单号获取派车单数据
        /// </summary>
        /// <returns></returns>
        public ActionResult GetDispatchImgByBillID()
        {

            // Single quotes are doubled so the ID stays inside the N'...' literal; a missing
            // BillID becomes an empty string.
            string billId = (Request["BillID"] ?? string.Empty).Replace("'", "''");

            JsonResult result = new JsonResult();
            // The first table is already a JSON string here, so the client receives a string that
            // it must parse again.
            result.Data = JsonConvert.SerializeObject(
                DbHelperSQL.Query(DbHelperSQL.GetConnectionString(DBName), "select * from tmWltDispatchBill where BillID=N'" + billId + "'").Tables[0]);

            result.JsonRequestBehavior = JsonRequestBehavior.AllowGet;

            return result;
        }




        /// <summary>
        /// 自动派单
        /// </summary>
        /// <returns></returns>
        public ActionResult DispatchAuto()
        {
            try
            {
                var json = Request["data"];

                dynamic data = JsonConvert.DeserializeObject(json);

                string result = getWEBEditionName().GetDispatchAutoContent(data, LoginId, DBName, EditionName);

                return JsonResult(result);
            }
            catch (Exception e)
            {
                // Any failure, including invalid JSON in data, is returned as its message instead
                // of an error status.
                return JsonResult(e.Message);
            }
        }



    }
}
