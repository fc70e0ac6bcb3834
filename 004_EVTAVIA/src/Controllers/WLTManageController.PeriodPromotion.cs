/*
 * Serves the period-promotion pages. Two actions only return views, the first after setting
 * default dates and query-string ids. The other two hand their work to the object from
 * getWEBEditionName() and return its result as JSON. The import call chosen depends on the isCM
 * query flag.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Mvc;
using WLTGJ.DBUtility;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
	/// <summary>
	/// 物流通controller
	/// </summary>
	public partial class WLTManageController : BaseController
	{
        //时段促销
        public ActionResult PeriodPromotion()
        {
            // Both dates default to today, formatted year-month-day.
            ViewBag.staDate = DateTime.Now.ToString("yyyy-MM-dd");
            ViewBag.endDate = DateTime.Now.ToString("yyyy-MM-dd");
            ViewBag.id = Request.QueryString["id"];
            string idP = Request.QueryString["idP"];

            ViewData["idP"] = idP;
            return View();
        }
        /// <summary>
        /// 请求是否带有isCM标记
        /// </summary>
        /// <returns></returns>
        private bool isCM()
        {
            bool isCmValue = false;
            // Only the exact value "isCM" sets the flag; a missing or different value leaves it
            // false.
            if ("isCM".Equals(Request.QueryString["isCM"]))
            {
                isCmValue = true;
            }
            return isCmValue;
        }
        /// <summary>
        /// 导入商品至促销中
        /// </summary>
        /// <param name="staDate">时段促销开始时间</param>
        /// <param name="endDate">时段促销结束时间</param>
        /// <param name="btypeids">促销对象btype</param>
        /// <returns>返回json "true" 或 "false"</returns>
        public ActionResult ImportPeriodPromotionData(string staDate, string endDate, string btypeids)
        {
            // The non-CM call passes an empty string as its first argument.
            bool flag = (isCM() ? getWEBEditionName().ImportCMPeriodPromotionData(staDate, endDate, btypeids, LoginId, DBName) : getWEBEditionName().ImportPeriodPromotionData("", staDate, endDate, btypeids, LoginId, DBName));
            // Returns the JSON string "true" or "false", not a boolean.
            return Json((flag) ? "true" : "false");
        }
        //新版时段促销listview
        public ActionResult NewPeriodPromotion()
        {
            return View();
        }
        //获取时段促销商品
        public ActionResult GetPromoRule(string ptypeId, string strDateLD, string endDateLD,
            string strDateCX, string endDateCX, string name, int pageSize, int page) {
            int total=0;
            // total is passed by reference so the call can fill in the overall row count, which
            // DataToJson sends along with this page's rows.
            DataTable dt= getWEBEditionName().GetPromoRule(ptypeId,strDateLD,
                endDateLD,strDateCX,endDateCX,name,pageSize,page,ref total,DBName);
            return Json(DataToJson.ToJson(dt, total));
        }
    }
}
