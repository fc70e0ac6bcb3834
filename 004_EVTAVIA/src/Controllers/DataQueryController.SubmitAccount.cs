/*
 * Handles freight-confirmation actions for orders. The submit and cancel actions share one gate:
 * they check the first row of a lookup table. If the gate passes, each builds an SQL statement
 * from string-table fragments and request values, runs it through App_Order and returns a text
 * result. Both use the SqlText helper for quoted values and the SafeIdList helper for the
 * comma-separated order ids, and return any exception's message as the response. A third action
 * passes request values to a view.
 */
using BLL;
using DBUtility;
using Model;
using Newtonsoft.Json;
using Singletons;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 数据查询
    /// </summary>
    public partial class DataQueryController : BaseController
    {
        #region 验收确认相关（按单/售后单）

        /// <summary>
        /// 提交运费确认
        /// </summary>
        /// <returns></returns>
        public ActionResult SubmitAccount()
        {
            // Any exception becomes plain content carrying its message, including the
            // NullReferenceException thrown when orderIds is absent and Replace is called on null.
            try
            {
                var orderIds = this.Request["orderIds"];
                // The gate query uses fixed string-table text and does not depend on orderIds.
                // Only the YUNFEI value of the first row is compared.
                DataTable dt = new BLL.App_Order().GetList(StringTable.GetString(149712)).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["YUNFEI"].ToString() != StringTable.GetString(61923))
                    {
                        DbHelperSQL dbHler = new BLL.App_Order();
                        // The nine fragments alternate fixed SQL text with values. The user name
                        // and the extra request field are quote-escaped, the timestamp uses a
                        // string-table format pattern, and the id list is filtered. string.Concat
                        // treats a null fragment as empty.
                        var sql = new string[9];
                        sql[0] = StringTable.GetString(149928);
                        sql[1] = SqlText(this.UserName);
                        sql[2] = StringTable.GetString(98654);
                        sql[3] = DateTime.Now.ToString(StringTable.GetString(61572));
                        sql[4] = StringTable.GetString(98654);
                        sql[5] = SqlText(this.Request[StringTable.GetString(118057)]);
                        sql[6] = StringTable.GetString(98654);
                        // A fixed substring is first removed from orderIds, and the rest is
                        // filtered; for example "12, 7x, 30" becomes "12,30".
                        sql[7] = SafeIdList(orderIds.Replace(StringTable.GetString(28575), ""));
                        sql[8] = StringTable.GetString(108736);
                        var result = dbHler.ExecuteSql(string.Concat(sql));
                        // Any result of zero or less is reported as a failure.
                        if (0 < result)
                        {
                             return Content(StringTable.GetString(116239));
                        }
                        else
                        {
                             return Content("提交运费失败");
                        }
                    }
                    else
                    {
                        return Content("参数异常，请重试");
                    }
                }
                else
                {
                    return Content("参数异常，请重试");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 取消提交发运费
        /// </summary>
        /// <returns></returns>
        public ActionResult CancelSubmitAccount()
        {
            try
            {
                var orderIds = this.Request["orderIds"];
                DataTable dt = new BLL.App_Order().GetList(StringTable.GetString(149712)).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["YUNFEI"].ToString() != StringTable.GetString(61923))
                    {
                        DbHelperSQL dbHler = new BLL.App_Order();
                        // Uses the same gate as SubmitAccount. Here five fragments place the
                        // filtered id list before the quote-escaped request field.
                        var sql = new string[5];
                        sql[0] = StringTable.GetString(150192);
                        sql[1] = SafeIdList(orderIds.Replace(StringTable.GetString(28575), ""));
                        sql[2] = StringTable.GetString(150307);
                        sql[3] = SqlText(this.Request[StringTable.GetString(118057)]);
                        sql[4] = StringTable.GetString(62137);
                        var result = dbHler.ExecuteSql(string.Concat(sql));
                        if (0 < result)
                        {
                            return Content(StringTable.GetString(116239));
                        }
                        else
                        {
                            // On failure this returns a string-table message rather than a
                            // literal.
                            return Content(StringTable.GetString(150348));
                        }
                    }
                    else
                    {
                        return Content("参数异常，请重试");
                    }
                }
                else
                {
                    return Content("参数异常，请重试");
                }
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// Copies three request values into ViewData under the keys they were read with, so the
        /// view gets them unchanged. An absent value becomes null.
        /// </summary>
        public ViewResult AcceptanceCheck()
        {
            ViewData[StringTable.GetString(101418)] = this.Request[StringTable.GetString(101418)];
            ViewData[StringTable.GetString(139653)] = this.Request[StringTable.GetString(139653)];
            ViewData[StringTable.GetString(151492)] = this.Request[StringTable.GetString(151492)];

            return View();
        }
        #endregion

        private static string SqlText(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil, and null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string SafeIdList(string ids)
        {
            // Splits on commas, trims each entry and keeps only those long.TryParse accepts, so
            // "5,,abc,-3" gives "5,-3". Values outside the long range are dropped, an empty input
            // gives an empty string, and a null argument throws.
            return string.Join(",", ids.Split(',')
                .Select(s => s.Trim())
                .Where(s => { long id; return long.TryParse(s, out id); }));
        }
    }
}
