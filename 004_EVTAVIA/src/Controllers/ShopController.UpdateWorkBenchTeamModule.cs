/*
 * Adds workbench modules for a team user: it reads a JSON array of module values and a team user
 * ID from the request, then counts that user's existing rows. It builds one batched SQL text, with
 * a statement group per module, and runs it in a single call. It replies with one of two text
 * messages, depending on whether any row was affected.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Model;
using BLL;
using System.Data;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using Singletons;
using DBUtility;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        public ActionResult UpdateWorkBenchTeamModule()
        {
            // Callers without a user ID are sent to the login action before anything is read or
            // written.
            if (string.IsNullOrEmpty(AllUserID))
            {
                return RedirectToAction("login", "manage");
            }

            dynamic modules = JsonConvert.DeserializeObject(Request[StringTable.GetString(245764)]);
            string sql = "";
            string teamUserID = EscapeSqlText(Request[StringTable.GetString(108424)]);

            DataTable WorkBenchTeamModuleDt = SqlHelper.ExecuteDataset(ConnectionString, StringTable.GetString(245785) + teamUserID + StringTable.GetString(28575)).Tables[0];
            int i = 0;

            // Sets the ordering offset: 5 existing rows gives i = 12, so the first module gets 13;
            // 20 rows gives i = 20, so it gets 21.
            if (WorkBenchTeamModuleDt.Rows.Count > 11)
            {
                i = WorkBenchTeamModuleDt.Rows.Count;
            }
            else
            {
                i = 12;
            }

            // Each module's value is k + 1 + i, so new modules follow in request order; an empty
            // array leaves sql empty.
            for (int k = 0; k < modules.Count; k++)
            {
                string moduleValue = EscapeSqlText(modules[k]);

                sql += StringTable.GetString(245908) + teamUserID + StringTable.GetString(98654)
                    + moduleValue + StringTable.GetString(246174)
                    + moduleValue + StringTable.GetString(246304)
                    + moduleValue + StringTable.GetString(246492)
                    + moduleValue + StringTable.GetString(246740)
                    + moduleValue + StringTable.GetString(203598)
                    + (k + 1 + i) + StringTable.GetString(247166)
                    + moduleValue + StringTable.GetString(247352)
                    + moduleValue + StringTable.GetString(247455)
                    + moduleValue + StringTable.GetString(247635)
                    + teamUserID + StringTable.GetString(101606);
            }

            // Any positive affected-row total counts as success, even if only some statements
            // changed rows.
            if (SqlHelper.ExecuteNonQuery(ConnectionString, sql) > 0)
            {
                return Content(StringTable.GetString(137511));
            }
            else
            {
                return Content(StringTable.GetString(137520));
            }
        }

        private static string EscapeSqlText(object value)
        {
            // Doubles single quotes for embedding in quoted literals; a null value becomes an
            // empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
