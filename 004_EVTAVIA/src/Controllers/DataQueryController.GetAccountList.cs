/*
 * Returns a customer's account records as JSON: it reads four filter values from the request,
 * passes them to the data layer returned by getWEBEditionName(), logs the resulting table, and
 * wraps it in an Ajax table result. Any exception is returned as an error JSON result instead.
 */
using Model;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 数据查询服务
    /// </summary>
    public partial class DataQueryController : BaseController
    {
        #region  客户往来账信息

        public ActionResult GetAccountList()
        {
            try
            {
                string stCustID = "";
                string vendorName = "";
                stCustID = RequestHelper.GetString(this, "CustID");
                vendorName = RequestHelper.GetString(this, "VendorName");
                string stationName = RequestHelper.GetString(this, "StationName");
                string account = RequestHelper.GetString(this, "Account");
                DataTable dtTotal = new DataTable();
                int recordCount = 0;
                int pageIndex = 0;
                int pageSize = 0;
                // The paging arguments are passed as zero.
                DataTable dt = getWEBEditionName().GetAccountListData(stCustID, vendorName, stationName, account, ref dtTotal, ref recordCount, pageIndex, pageSize, DBName);
                DataTableHelper.WriteLog(dt, "获取往来账数据。");
                AjaxTableResult<object> result = ResultHelper.NewAjaxTable();
                result.Set(dt);

                result.SetSuccess(true);
                // The page setting is given the returned table's row count.
                result.SetPages(dt.Rows.Count);
                // The result is serialized to a string by ToJson, and that string is then passed
                // to Json.
                return Json(OMS.Common.API.ToJson(result));
            }
            catch (Exception ex)
            {

                return Json(ResultHelper.NewError(ex));
            }


        }

        #endregion
    }
}
