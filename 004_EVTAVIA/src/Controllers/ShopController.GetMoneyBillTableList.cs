/*
 * Returns one page of money records as JSON, newest first, and fills each row's member and shop
 * names with one extra lookup per id. It also renders a view that lists the money types.
 */
using System;
using System.Data;
using System.Web.Mvc;


namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        //获取资金流水
        public ActionResult GetMoneyBillTableList(int page, int pagesize)
        {
            try
            {
                #region 条件
                // strWhere is a field, not a local, so it is cleared before its text is used as
                // the paging condition.
                strWhere.Clear();

                int total = 0;
                DataTable dt = new DataTable();
                dt = db.GetPagingValue("Mid,ShopId,Money,MoneyType,MoneyDesc,AddTime,AttrType,RecordType", "MUR_MidMoneyRecord",
                                       strWhere.ToString(), "AddTime desc", pagesize, page, out total);

                // The query does not select these columns, so they are added before rows are
                // assigned to them.
                if (!dt.Columns.Contains("MidName")) dt.Columns.Add("MidName");
                if (!dt.Columns.Contains("ShopName")) dt.Columns.Add("ShopName");

                foreach (DataRow dr in dt.Rows)
                {
                    // A DBNull cell's ToString gives "", so this check skips empty ids. Both ids
                    // must be present for either name to be filled.
                    if (dr["Mid"] != null && dr["Mid"].ToString() != "" && dr["ShopId"] != null && dr["ShopId"].ToString() != "")
                    {
                        long mid, shopId;
                        // Only text that parses as a long is put into the lookup condition string.
                        if (long.TryParse(dr["Mid"].ToString(), out mid))
                        {
                            dr["MidName"] = DBToAnything.TransStr(db.GetItemValue("Name", "MUR_Member", "Mid=" + mid.ToString()));
                        }

                        if (long.TryParse(dr["ShopId"].ToString(), out shopId))
                        {
                            dr["ShopName"] = DBToAnything.TransStr(db.GetItemValue("ShopName", "MUR_Shop", "ShopId=" + shopId.ToString()));
                        }
                    }
                }
                #endregion

                AjaxTableResult<object> result = new AjaxTableResult<object>();
                result.data = dt;

                result.success = true;
                // The total from the out parameter counts every matching record, not just the rows
                // on this page.
                result.iTotalRecords = total;

                return Json(result);
            }
            catch (Exception ex)
            {
                // Failures come back as a JSON error built from the exception message instead of
                // being thrown.
                return Json(Error(ex.Message));
            }
        }

        public ViewResult V_MoneyTypeManage()
        {
            DataTable dt = db.GetPagingValue("MoneyType,TypeName", "MUR_MidMoneyType", null);
            ViewBag.sceneList = dt;
            return View();
        }
    }
}
