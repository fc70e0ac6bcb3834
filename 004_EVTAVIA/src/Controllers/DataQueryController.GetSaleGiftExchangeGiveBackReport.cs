/*
 * Serves the gift exchange give-back report as JSON. It first checks for a logged-in user, then
 * reads four filter values from the request and fetches one page of report rows together with a
 * row count. If the page has rows, it fetches the unpaged detail rows for the same filter and sums
 * five money columns over them. It writes those sums into every row of the page, replacing each
 * row's own amounts. Any exception is returned as a SystemError status with the exception text.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Model;
using static Model.Web_Query;
using System.Data;


namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 数据查询控制器
    /// </summary>
    public partial class DataQueryController : BaseController
    {
        /// <summary>
        /// 查询礼券换赠退报表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetSaleGiftExchangeGiveBackReport(int pageSize, int page)
        {
            // With no user id, the caller gets a redirect to the login page instead of JSON.
            if (string.IsNullOrEmpty(UserID))
            {
                return RedirectToAction(DirectName.Index, DirectName.Login);
            }

            ResponseData rd = new ResponseData();

            try
            {
                // Starts as the TotalRowMode.Check value and is passed by ref so the query can set
                // it; whatever it holds afterward goes out as rd.total.
                int nTotal = (int)TotalRowMode.Check;
                Query_SaleGiftExchangeGiveBackReport entityRpt = new Query_SaleGiftExchangeGiveBackReport();
                entityRpt.SaleGiftExchangeGiveBackTypeId = Request["SaleGiftExchangeGiveBackTypeId"];
                entityRpt.Code = Request["Code"];
                entityRpt.StartTime = Request["StartTime"];
                entityRpt.EndTime = Request["EndTime"];
                DataTable dt = getWEBEditionName().GetSaleGiftExchangeGiveBackReport(entityRpt, pageSize, page, ref nTotal, DBName);

                // The detail query and the sums run only for a non-empty page, so an empty page is
                // returned unchanged.
                if (dt.Rows.Count > 0)
                {
                    DataTable dtStatBase = getWEBEditionName().GetSaleGiftExchangeGiveBackReportDetails(entityRpt, DBName);

                    decimal sumMarketMoney = 0.0M, sumTotalMarketMoney = 0.0M, sumActualPayMoney = 0.0M,
                        sumCashPayMoney = 0.0M, sumOutsideActualMoney = 0.0M;
                    foreach (System.Data.DataRow row in dtStatBase.Rows)
                    {
                        // Each cell goes through ToString before Convert.ToDecimal, so text that
                        // is not a number throws and ends in the catch.
                        sumMarketMoney += Convert.ToDecimal(row["MarketMoney"].ToString());
                        sumTotalMarketMoney += Convert.ToDecimal(row["TotalMarketMoney"].ToString());
                        sumActualPayMoney += Convert.ToDecimal(row["ActualPayMoney"].ToString());
                        sumCashPayMoney += Convert.ToDecimal(row["CashPayMoney"].ToString());
                        sumOutsideActualMoney += Convert.ToDecimal(row["OutsideActualMoney"].ToString());
                    }
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Every page row gets the same totals; for example, detail MarketMoney
                        // values of 10 and 5 put 15 in each row.
                        dr["MarketMoney"] = sumMarketMoney;
                        dr["TotalMarketMoney"] = sumTotalMarketMoney;
                        dr["ActualPayMoney"] = sumActualPayMoney;
                        dr["CashPayMoney"] = sumCashPayMoney;
                        dr["OutsideActualMoney"] = sumOutsideActualMoney;
                    }
                }
                rd.data = dt;
                rd.total = nTotal;
                rd.status = StatusCode.Success;
                return Json(rd);
            }
            catch (Exception ex)
            {
                rd.status = StatusCode.SystemError;
                rd.message = ex.ToString();
                return Json(rd);
            }
        }
    }
}
