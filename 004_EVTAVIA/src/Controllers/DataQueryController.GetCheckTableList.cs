/*
 * Two JSON endpoints return reconciliation-request table data, each wrapping the rows in an
 * AjaxTableResult with counts. The first builds SQL filter fragments from the logged-in user's
 * flags and a looked-up organisation list, then passes them with the parsed request dates. The
 * second forwards raw request values and user flags to the business layer. Any exception is
 * returned as an error JSON payload.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        #region 对账申请===============
        /// <summary>
        /// 对账申请首页
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCheckTableList()
        {
            try
            {
                var kucunwhere = "";
                // kucunwhere starts empty and only gains " AND ..." clauses, so each fragment must
                // follow an existing condition.
                if (loginUser.IsJuShou == 1)
                {
                    kucunwhere = kucunwhere + " AND CheckOrg_Id=" + loginUser.Org_Id + "";
                }
                // With both flags set, the organisation filter is narrowed further to the user's
                // own store number.
                if (loginUser.IsJuShou == 1 && loginUser.ChaZheng_Look == 1)
                {
                    kucunwhere = kucunwhere + " AND InStoreNo=" + loginUser.StoreNo + "";
                }
                var orgwhere = "";
                // Users with IsGethe == 1 see every active organisation; others see only active
                // ones with IsJu=1.
                if (loginUser.IsGethe == 1)
                {
                    orgwhere = orgwhere + " AND IsActive='T' ";
                }
                else
                {
                    orgwhere = orgwhere + " AND IsJu=1 AND IsActive='T' ";
                }
                if (loginUser.IsJuShou == 1 && loginUser.ChaZheng_Look == 1)
                {
                    // Single quotes are doubled so the store name stays inside the SQL literal; a
                    // null name becomes an empty string.
                    orgwhere = orgwhere + " AND StoreName='" + (loginUser.StoreName ?? "").Replace("'", "''") + "'";
                }
                var zuzhi = new CheckTableBLL().GetZuZhi(orgwhere);
                // DateTime.Parse throws on a missing or malformed date, which the catch turns into
                // error JSON.
                var data = StoreListBLL.GetCheckTableList(AuthorityWhere("库入"), kucunwhere, DateTime.Parse(Request["StartDate"]), DateTime.Parse(Request["EndDate"]), Request["SearchRadio"], zuzhi);
                var resultobj = JsonHelper.ToJSON(data);

                AjaxTableResult<object> result = new AjaxTableResult<object>();
                result.aaData = resultobj;
                // iTotalDisplayRecords counts DataTable rows, while iTotalRecords counts the
                // converted JSON collection.
                result.iTotalDisplayRecords = data.Rows.Count;
                result.iTotalRecords = resultobj.Count;
                return Json(result, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(AjaxResult.Error(ex), JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// 查询对账申请数据
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCheckTableListData()
        {
            try
            {
                string StartDate = Request["StartDate"];
                string EndDate = Request["EndDate"];
                string SearchRadio = Request["SearchRadio"];
                // Dates stay unparsed strings here and are passed on with CheckOrg_Id from the
                // request.
                var data = new StoreListBLL().GetCheckTableListData(AuthorityWhere("库入"), StartDate, EndDate, SearchRadio, Request["CheckOrg_Id"], loginUser.IsJuShou, loginUser.StoreName, loginUser.StoreNo, loginUser.ChaZheng_Look);
                var resultobj = JsonHelper.ToJSON(data);

                AjaxTableResult<object> result = new AjaxTableResult<object>();
                result.aaData = resultobj;
                result.iTotalDisplayRecords = data.Rows.Count;
                result.iTotalRecords = resultobj.Count;
                return Json(result, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(AjaxResult.Error(ex), JsonRequestBehavior.AllowGet);
            }
        }

        #endregion
    }
}
