/*
 * Records a team value for the logged-in user and answers with plain text taken from the string
 * table. It sends anonymous callers to the login page and reads the team value from the request.
 * It runs a lookup query for that value and stops early if any row comes back. Otherwise it runs a
 * second command built from the user's number, the value and the current time.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Net.Http;
using Model;

using BLL;
using System.Data;
using System.Web.Mvc;
using Newtonsoft.Json;

using ClassLibraryMD;
using DBUtility;
using EVTAVIA.Controllers;
using Newtonsoft.Json.Linq;
using Microsoft.VisualBasic;
using WlgjCommon;
using Singletons;
namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        public ActionResult UpdateWorkBenchTeam()
        {
            // Without a logged-in user there is no connection string or user number to build the
            // queries from.
            if (this.LoginUser == null)
            {
                return RedirectToAction("Index", "Login");
            }
            else
            {
                // A missing parameter becomes an empty string, and each single quote is doubled so
                // the value stays inside the quoted SQL text it is joined into.
                string teamValue = (this.Request[StringTable.GetString(113201)] ?? string.Empty).Replace("'", "''");

                DbHelperSQL checkDb = new DbHelperSQL(LoginUser.DBConnection);
                var checkSql = StringTable.GetString(245455) + teamValue + StringTable.GetString(245570);
                // A single returned row is enough to end the request here.
                if (checkDb.Query(checkSql).Tables[0].Rows.Count > 0)
                {
                    return Content(StringTable.GetString(245601));
                }

                DbHelperSQL dbsql = new DbHelperSQL(LoginUser.DBConnection);
                var sql = StringTable.GetString(245616);
                sql += this.LoginUser.SysNo.ToString();
                sql += StringTable.GetString(98654);
                sql += teamValue;
                sql += StringTable.GetString(98654);
                sql += DateTime.Now.ToString(StringTable.GetString(61572));
                sql += StringTable.GetString(108736);
                // A positive affected-row count picks the first reply, and zero picks the other.
                if (dbsql.ExecuteNonQueryText(sql) > 0)
                {
                    return Content(StringTable.GetString(129088));
                }
                else
                {
                    return Content(StringTable.GetString(129097));
                }
            }
        }
    }
}
