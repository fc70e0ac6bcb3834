/*
 * Two actions that each build one SQL statement from table text, two request values with single
 * quotes doubled, and the current local time, run it through the data helper, and return one of
 * two text replies. Both redirect before any database work when no login id is set.
 */
using System;
using System.Web.Mvc;
using Singletons;

// ReSharper disable once CheckNamespace

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 修改必填设置
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdateMustInput()
        {
            // A null or empty LoginId redirects, so no SQL runs.
            if (string.IsNullOrEmpty(LoginId))
            {
                return RedirectToAction(StringTable.GetString(117799), StringTable.GetString(65724));
            }
            var conn = DALHelper;
            // Request values sit between fixed table strings; the time uses a 24-hour "yyyy-MM-dd
            // HH:mm:ss" format.
            var sql = StringTable.GetString(441184)
                + EscapeSqlText(Request[StringTable.GetString(441293)])
                + StringTable.GetString(237006)
                + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                + StringTable.GetString(301831)
                + EscapeSqlText(Request[StringTable.GetString(76804)])
                + StringTable.GetString(62137);
            var result = conn.ExecuteSql(sql);
            // One or more affected rows picks the first reply; zero or less picks the second.
            return result > 0 ? Content(StringTable.GetString(129070)) : Content(StringTable.GetString(129079));
        }

        public ActionResult UpdateModify()
        {
            if (string.IsNullOrEmpty(LoginId))
            {
                return RedirectToAction(StringTable.GetString(117799), StringTable.GetString(65724));
            }
            var conn = DALHelper;
            // This has the same shape as UpdateMustInput; only the leading text and the first
            // request key differ.
            var sql = StringTable.GetString(441312)
                + EscapeSqlText(Request[StringTable.GetString(441415)])
                + StringTable.GetString(237006)
                + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                + StringTable.GetString(301831)
                + EscapeSqlText(Request[StringTable.GetString(76804)])
                + StringTable.GetString(62137);
            var result = conn.ExecuteSql(sql);
            return result > 0 ? Content(StringTable.GetString(129070)) : Content(StringTable.GetString(129079));
        }

        private static string EscapeSqlText(string value)
        {
            // Each quote is doubled, so a'b becomes a''b; null stays null, which concatenation
            // adds as empty text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
