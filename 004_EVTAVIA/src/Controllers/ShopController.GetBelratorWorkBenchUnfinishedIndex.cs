/*
 * Serves the unfinished workbench list as JSON, redirecting to login when no user is signed in. It
 * copies filter and paging values from the request into a query object and turns the free-text
 * filters into wildcard patterns. It then passes them to a data call that returns one page of rows
 * plus the overall match count. Success and failure share one response envelope, told apart by
 * state 1 or -1.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Model;
using WlgjCommon;
using Newtonsoft.Json;
using ClassLibraryMD;
using BLL;
using Newtonsoft.Json.Linq;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        /// <summary>
        /// 工作台-未完成首页
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBelratorWorkBenchUnfinishedIndex()
        {
            if (this.CurrentUser == null) return RedirectToAction("Login", "Mobile");
            ResponseData retJObject = new ResponseData();
            try
            {

                var req = new Model.Web_Query.WorkBenchUnfinishedIndex();
                req.SHOP_COMPANY_ID = Request["SHOP_COMPANY_ID"];
                req.SHOP_TS = Request["SHOP_TS"];
                req.SHOP_WHERE = Request["SHOP_WHERE"];//订单编号，对方单号，客户姓名，所在区域
                req.CONTACT = Request["CONTACT"];//联系人
                req.GOODS_NAME = Request["GOODS_NAME"];//商品名称
                req.PO_TYPE_ID = Request["PO_TYPE_ID"];//目前单据类型
                // int.Parse throws when pageIndex or pageSize is missing or not numeric; the catch
                // below turns that into a state -1 reply instead of using a default page.
                int pageIndex = int.Parse(Request["pageIndex"]);
                int pageSize = int.Parse(Request["pageSize"]);
                int total_count = int.Parse("0");

                if (!string.IsNullOrEmpty(req.SHOP_WHERE))
                {
                    // Each space becomes a wildcard, so "north shop" becomes "%north%shop%",
                    // matching both words in that order anywhere in the value; a double space just
                    // adds an extra "%".
                    req.SHOP_WHERE = string.Concat("%", string.Join("%", req.SHOP_WHERE.Split(new char[] { ' ' }).ToArray()), "%");
                }
                if (!string.IsNullOrEmpty(req.CONTACT))
                {
                    req.CONTACT = string.Concat("%", string.Join("%", req.CONTACT.Split(new char[] { ' ' }).ToArray()), "%");
                }
                if (!string.IsNullOrEmpty(req.GOODS_NAME))
                {
                    req.GOODS_NAME = string.Concat("%", string.Join("%", req.GOODS_NAME.Split(new char[] { ' ' }).ToArray()), "%");
                }

                // total_count starts at 0 and is filled through ref, so the reply carries the full
                // match count alongside the single page in dt.
                DataTable dt = getWEBEditionName().GetBelratorWorkBenchUnfinishedIndex(req, ref total_count, pageIndex, pageSize, DBName);
                retJObject.data = dt;
                retJObject.total_count = total_count;
                retJObject.state = 1;
                return WlgjCSMethod.DecimalToString(this, retJObject.ToJson());
            }
            catch (Exception e)
            {
                // Any exception, including a parse failure above, is reported with state -1 and
                // its message.
                retJObject.state = -1;
                retJObject.msg = e.MessageWrapper();
                return WlgjCSMethod.DecimalToString(this, retJObject.ToJson());
            }
        }
    }
}
