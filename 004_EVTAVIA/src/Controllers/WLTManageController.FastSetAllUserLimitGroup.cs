/*
 * Two actions that build SQL batches from request values and from strings looked up by number in
 * StringTable, then reply with plain text content. FastSetAllUserLimitGroup runs one statement for
 * a group, queries a set of rows, reads one row of columns for each, and appends one statement per
 * row that has flagged columns, running the whole batch in a single call.
 * UpdateUserLimitWithGroupID appends three statements for one user and group and runs them
 * together. Both return exception text when anything throws.
 */
using BaseHash;
using BLL;
using DBUtility;
using Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using WlgjCommon;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        public ActionResult FastSetAllUserLimitGroup() 
        {
            try
            {
                string groupId = "";
                string sql = "";
                string limitValue = "";
                // limitValue stays empty when this parameter is missing; otherwise it becomes one
                // of two fixed strings, chosen by whether the parameter equals a given string.
                if (string.IsNullOrEmpty(Request[StringTable.GetString(379200)]) == false) 
                {
                    limitValue = Request[StringTable.GetString(379200)] == StringTable.GetString(337500) ? StringTable.GetString(57925) : StringTable.GetString(57646);
                }
                if (string.IsNullOrEmpty(Request[StringTable.GetString(369068)]) == false) 
                {
                    // Each single quote is doubled before the value is concatenated into SQL text;
                    // without this parameter the action skips all database work and returns the
                    // final reply.
                    groupId = Request[StringTable.GetString(369068)].Replace("'", "''");

                    DbHelperSQL db = DALHelper;
                    // Uses the group id twice plus the current time; the returned count is not
                    // read afterwards.
                    int crc = db.ExecuteSql(StringTable.GetString(375714) + groupId + StringTable.GetString(371105) + DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(376148) + groupId + StringTable.GetString(108736));
                    DataTable dt = DALHelper.Query(StringTable.GetString(379215)).Tables[0];
                    foreach (DataRow dr in dt.Rows) 
                    {
                        // Rows[0] is read directly below, so a query returning no row throws and
                        // the catch returns the exception text.
                        DataTable limits = DALHelper.Query(StringTable.GetString(374961) + dr[StringTable.GetString(375447)].ToString().Replace("'", "''") + StringTable.GetString(28575)).Tables[0];
                        List<string> ids = new List<string>();
                        foreach (DataColumn li in limits.Columns) 
                        {
                            // Only columns whose value equals the first of the two strings
                            // limitValue can take are collected.
                            if (limits.Rows[0][li.ColumnName].ToString() == StringTable.GetString(57925)) 
                            {
                                // Each flagged column name is trimmed by IntConstants offsets and
                                // joined to limitValue, giving one fragment per column.
                                ids.Add(li.ColumnName.Substring(IntConstants.GetInt(133372), li.ColumnName.Length - IntConstants.GetInt(133376)) + StringTable.GetString(57315) + limitValue);
                            }
                        }
                        // Rows with no flagged column add nothing to the batch.
                        if (ids.Count > 0) 
                        {
                            sql += StringTable.GetString(379123) + string.Join(StringTable.GetString(28587), ids) + StringTable.GetString(371493) + DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(376453) + groupId + StringTable.GetString(379302) + dr[StringTable.GetString(375447)].ToString().Replace("'", "''") + StringTable.GetString(95399);
                        }
                    }
                    // The accumulated batch runs once; a count above zero picks the first reply.
                    if (DALHelper.ExecuteSql(sql) > 0)
                    {
                        return Content(StringTable.GetString(129070));
                    }
                    return Content(StringTable.GetString(129079));
                }
                return Content(StringTable.GetString(233549));
            }
            catch (Exception ex)
            {
                // Exception.ToString includes the type, message and stack trace.
                return Content(ex.ToString());
            }
        }

        public ActionResult UpdateUserLimitWithGroupID() 
        {
            try
            {
                string groupId = "";
                string userId = "";
                string sql = "";
                // Both the group and user parameters are required; missing either gives the same
                // reply as the other action's missing-group case.
                if (string.IsNullOrEmpty(Request[StringTable.GetString(369068)]) == false && string.IsNullOrEmpty(Request[StringTable.GetString(108409)]) == false)
                {
                    groupId = Request[StringTable.GetString(369068)].Replace("'", "''");
                    userId = Request[StringTable.GetString(108409)].Replace("'", "''");
                    // Three statements go into one batch: the first keyed by user id, the second
                    // by user id, current time and group id, the third by group id then user id.
                    sql += StringTable.GetString(364880) + userId + StringTable.GetString(95399);
                    sql += StringTable.GetString(370677) + userId + StringTable.GetString(365413) + DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(379335) + groupId + StringTable.GetString(95399);
                    sql += StringTable.GetString(379432) + groupId + StringTable.GetString(379513) + userId + StringTable.GetString(379548);
                    // A count above zero from the single call picks the first reply.
                    if (DALHelper.ExecuteSql(sql) > 0)
                    {
                        return Content(StringTable.GetString(379611));
                    }
                    return Content(StringTable.GetString(379620));
                }
                return Content(StringTable.GetString(233549));
            }
            catch (Exception ex)
            {
                return Content(ex.ToString());
            }
        }
    }
}
