/*
 * Handles a request from a signed-in user by reading a JSON list from the request and running one
 * SQL batch built from its items. Only if that batch affected rows does it query a table and run a
 * second batch that numbers each returned row starting from one. Every value put into SQL text
 * goes through EscapeSqlLiteral first.
 */
using System;
using System.Data;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        public ActionResult DeleteFromWorkBenchTeamModule()
        {
            // Without a current user id, nothing is parsed or executed and the caller is sent to
            // the Login action.
            if (string.IsNullOrEmpty(CurrentUserId))
            {
                return RedirectToAction("Login", "Login");
            }
            dynamic a = JsonConvert.DeserializeObject(Request[""]);
            string b = "";
            int d = 0;
            while (d < a.Count)
            {
                b += "" + EscapeSqlLiteral((object)a[d]) + "";
                d += 1;
            }
            // The follow-up query and the numbering batch run only when the first batch reports at
            // least one affected row.
            if (DALHelper.ExecuteSql(b) > 0)
            {
                DataTable g = DALHelper.Query("" + EscapeSqlLiteral(Request[""]) + "").Tables[0];
                if (g.Rows.Count > 0)
                {
                    string j = "";
                    for (int m = 0; m < g.Rows.Count; m++)
                    {
                        // Row m gets the number m + 1, so three rows are numbered 1, 2 and 3.
                        j = string.Concat(new string[]
                        {
                            j,
                            "",
                            (m + 1).ToString(),
                            "",
                            EscapeSqlLiteral(g.Rows[m][""]),
                            ""
                        });
                    }
                    DALHelper.ExecuteSql(j);
                    return Content("");
                }
                return Content("");
            }
            return Content("");
        }

        /// <summary>
        /// Doubles each single quote, so O'Brien becomes O''Brien, and turns null into an empty
        /// string.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    }
}
