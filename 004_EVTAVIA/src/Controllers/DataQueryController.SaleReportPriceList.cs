/*
 * Controller actions that answer query pages with JSON or views: business partner images, a map
 * view, customer growth statistics, a sales report page and its paged data, and a bill check. Each
 * data action fetches a DataTable through a business object, keyed by the controller's Login or
 * DBName, and serializes it as a plain Content string. The try/catch actions return the exception
 * text as the response body instead of an error status, so clients must tell failure from data by
 * content.
 */
using System;
using System.Data;
using System.IO;
using System.Web.Mvc;
using BLL;
using WLTGJ.DBUtility;
using Model;
using System.Web;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        /// <summary>
        /// 获取更多业务伙伴图片
        /// </summary>
        /// <returns></returns>
        public ActionResult GetMoreBtypeImages()
        {
            DataTable ddetail = btype.queryBtypeOrderImages(this.Login            );
            DataRowCollection ddrc = ddetail.Rows;
            foreach (DataRow dr in ddrc)
            {
                // Only rows whose image file exists on disk get a site-relative URL; other rows
                // keep the stored file name unchanged.
                if (System.IO.File.Exists(Server.MapPath("/Resources/BillIcon/" + dr["img"].ToString())))
                {
                    dr["img"] = Url.Content("/Resources/BillIcon/" + dr["img"].ToString());
                }
            }
            return Content(globeCommon.DataTableToJsonSmall(ddetail));
        }

        public ActionResult DisplayMap()
        {
            // The map key is read from the request and handed to the view through ViewBag.
            ViewBag.baiduMapKey = Request["baiduMapKey"];
            return View();
        }
        /// <summary>
        ///统计分析，获取客户增加情况
        /// </summary>
        /// <param name="parid">父类ID</param>
        /// <returns></returns>
        public ActionResult GetCustomerAdds(string parid, string showNoneLode)
        {
            System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();
            watch.Start();
            DataTable result = btype.getCustomerAdds(parid, this.Login);
            watch.Stop();
            return Content(DataToJson.DataTableToJsonSmall(result));
        }

        /// <summary>
        /// 销售报表
        /// </summary>
        /// <returns></returns>
        public ActionResult SaleReportPriceList()
        {
            ViewBag.today = strDate;
            ViewBag.strDate = endDate;
            ViewBag.userList = getWEBEditionName().GetUserList(DBName);
            return View();
        }

        /// <summary>
        /// 单据审核 获取审核单据的数量
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public ActionResult IsCheckReport(string billid)
        {
            try
            {
                // The client gets one of two fixed strings and must match them exactly.
                if (getWEBEditionName().IsCheckReport(billid, DBName))
                {
                    return Content("id存在");
                }
                else
                {
                    return Content("id不存在");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.ToString());
            }
        }


        /// <summary>
        /// 获取销售报表
        /// </summary>
        /// <param name="stardate"></param>
        /// <param name="enddate"></param>
        /// <param name="userid"></param>
        /// <param name="btypeId"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public ActionResult GetSaleReportPriceList(string stardate, string enddate, string userid, string btypeId, int pagesize, int page)
        {
            // A missing user selection may arrive as the literal text "undefined"; it is turned
            // into an empty string before it is used as the filter.
            if (userid == "undefined")
                userid = "";
            try
            {
                int totalcount = 0;
                // totalcount is filled through ref and sent with the single page of rows, so the
                // client can build paging from the total.
                DataTable result = getWEBEditionName().GetSaleReportPriceList(stardate, enddate, userid, btypeId, pagesize, page, ref totalcount, DBName);
                string jsonresult = DataToJson.DataTableToRecordsetJsonSmall(result, totalcount);
                return Content(jsonresult);
            }
            catch (Exception ex)
            {
                return Content(ex.ToString());
            }
        }


    }
}
