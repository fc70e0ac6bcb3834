/*
 * Returns a paged, filtered list of money types as JSON for a table, plus the view used to edit a
 * money type. Request filters are joined into one SQL condition string that both the page query
 * and the count query reuse, so the page and the total always match the same rows. Each row on the
 * page is then filled in with its shop names and two money-name lookups for the current shop.
 */
using BLL;
using DBUtility;
using Model;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        public ActionResult GetMoneyTypeTableList(int page, int pagesize)
        {
            try
            {
                // Collects every filter, not only the area one; each piece starts with " and " so
                // it follows "where 1=1" whether or not earlier pieces were added.
                string areaname = "";

                if (!string.IsNullOrEmpty(Request["AreaName"]))
                {
                    // Single quotes are doubled so the request value stays inside the SQL string
                    // literal.
                    areaname = areaname + " and CountryArea.Area like '%" + Request["AreaName"].Replace("'", "''") + "%' ";
                }
                if (!string.IsNullOrEmpty(Request["NoShow"]))
                {
                    areaname = areaname + " and MoneyType.NO_SHOW in ('" + Request["NoShow"].Replace("'", "''") + "')";
                }
                if (!string.IsNullOrEmpty(Request["ShopID"]))
                {
                    areaname = areaname + " and MoneyType.MoneyTypeID in (select MoneyTypeID from ShopMoneyType where ShopID = '" + Request["ShopID"].Replace("'", "''") + "')";
                }
                if (!string.IsNullOrEmpty(Request["MoneyName"]))
                {
                    areaname = areaname + " and MoneyType.MoneyName = '" + Request["MoneyName"].Replace("'", "''") + "'";
                }
                // Paging by row number, e.g. page 2 and pagesize 10 keeps RowNumber 11 to 20. The
                // empty ShopName, ShopMoneyType and ShopMoneyType1 columns are placeholders that
                // the loop below fills.
                DataTable Base = DbHelper.GetHelper(this.AreaId()).Query(string.Format("select * from (select row_number() over (order by MoneyType.MoneyTypeID) as RowNumber, MoneyType.*, CountryArea.Area, '' as ShopName, '' as ShopMoneyType, '' as ShopMoneyType1 from MoneyType left join CountryArea on CountryArea.AreaID = MoneyType.AreaID where 1=1 {1}) t where t.RowNumber > ({2} - 1) * {0} and t.RowNumber <= {2} * {0}", pagesize, areaname, page)).Tables[0];
                foreach (DataRow item2 in Base.Rows)
                {
                    // An empty MoneyTypeID is passed on as "0".
                    DataTable res = ShopMoneyTypeBLL.IqueryMoneyNameBLL(this.GetShopId().ToString(), !string.IsNullOrEmpty(item2["MoneyTypeID"].ToString()) ? item2["MoneyTypeID"].ToString() : "0", this.AreaId());
                    DataTable res2 = ShopMoneyTypeBLL.IqueryMoneyNameBLL1(this.GetShopId().ToString(), !string.IsNullOrEmpty(item2["MoneyTypeID"].ToString()) ? item2["MoneyTypeID"].ToString() : "0", this.AreaId());
                    DataTable dataTable = DbHelper.GetHelper(this.AreaId()).Query("select Shop.ShopName from Shop where Shop.ShopID in (select ShopID from ShopMoneyType where MoneyTypeID = '" + item2["MoneyTypeID"].ToString() + "')").Tables[0];
                    string str = "";
                    // Joins shop names with "/", e.g. A, B, C gives "A/B/C". ShopName is only
                    // written on the last pass, so a money type with no shops keeps its empty
                    // value.
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        if (i == dataTable.Rows.Count - 1)
                        {
                            str = str + dataTable.Rows[i]["ShopName"]?.ToString();
                            item2["ShopName"] = str;
                        }
                        else
                        {
                            str = str + dataTable.Rows[i]["ShopName"]?.ToString() + "/";
                        }
                    }
                    // Only the first matching row's MoneyName is used.
                    if (res.Rows.Count > 0)
                    {
                        item2["ShopMoneyType"] = res.Rows[0]["MoneyName"];
                    }
                    if (res2.Rows.Count > 0)
                    {
                        item2["ShopMoneyType1"] = res2.Rows[0]["MoneyName"];
                    }
                }
                AjaxTableResult<object> result = new AjaxTableResult<object>();
                result.data = Base;
                result.success = true;
                // Counts all rows that match the filters, not just this page, so the client can
                // work out the page count.
                result.total = DbHelper.GetHelper(this.AreaId()).Query(string.Format("select MoneyType.MoneyTypeID from MoneyType left join CountryArea on CountryArea.AreaID = MoneyType.AreaID where 1=1 {0}", areaname)).Tables[0].Rows.Count;
                return Content(JsonConvert.SerializeObject(result));
            }
            catch (Exception ex)
            {
                // Errors come back as plain message text, not as the JSON result shape.
                return Content(ex.Message);
            }
        }
        public ViewResult V_UpdateMoneyType()
        {
            // The view reads the current shop's list from ViewBag.ShopList.
            DataTable dataTable = ShopBLL.queryShopNameh(this.GetShopId().ToString(), this.AreaId());
            ViewBag.ShopList = dataTable;
            return View();
        }
    }
}
