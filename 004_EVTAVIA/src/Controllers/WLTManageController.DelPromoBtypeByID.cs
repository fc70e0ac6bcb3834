/*
 * Deletes promotion-to-business-unit links for one bill, either for a batch of units sent as JSON
 * in the request or for a single unit through the web edition object. Arguments left empty by
 * binding are read from the request instead.
 */
using ClassLibraryMD;
using Common;
using DBUtility;
using Newtonsoft.Json;
using System;
using System.Web.Mvc;
using WlgjCommon;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 删除促销品往来单位关系
        /// </summary>
        public ActionResult DelPromoBtypeByID(string btypeid, string billnumberid, string billType)
        {
            // Empty bound arguments fall back to the request values of the same name.
            if (string.IsNullOrEmpty(billnumberid))
                billnumberid = Request["billnumberid"];
            if (string.IsNullOrEmpty(billType))
                billType = Request["billType"];
            // Any non-empty isBatch value takes the batch path, and the btypeid argument is then
            // rebuilt from shopList.
            if (!string.IsNullOrEmpty(Request["isBatch"]))
            {
                dynamic list = JsonConvert.DeserializeObject(Request["shopList"]);
                btypeid = "";
                for (int i = 0; i < list.Count; i++)
                {
                    // The last item gets no trailing comma, so Firmid values A and B give 'A','B'.
                    if (i == list.Count - 1)
                        btypeid += "'" + EscapeSqlValue(list[i]["Firmid"].ToString()) + "'";
                    else
                        btypeid += "'" + EscapeSqlValue(list[i]["Firmid"].ToString()) + "'" + ",";
                }
                string strSql = string.Format("DELETE FROM tab_PromotionBType where BType in ({0}) and BillNumberID = '{1}' and Billtype = '{2}' and tenantId = '{3}'", btypeid, EscapeSqlValue(billnumberid), EscapeSqlValue(billType), EscapeSqlValue(this.loginToken));
                int isDel = new DbHelperSQL(this.CurrFirmID).ExecuteSql(strSql);
                // Success is reported only when the returned count is above zero.
                if (isDel > 0)
                    return Json("OK");
                else
                    return Json("失败");
            }
            else
            {
                bool isDel = getWEBEditionName().DelPromoBtypeByID(btypeid, billnumberid, DBName, billType, TypeUseruuID);
                return Json(isDel ? "OK" : "失败");
            }
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubling single quotes keeps each value inside its quoted SQL literal; null is
            // returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
