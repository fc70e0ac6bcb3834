/*
 * Creates or edits a cloud-print team, along with its members and bound terminals, from form
 * fields plus two JSON arrays. It replies with short plain-text messages. A non-empty guid field
 * selects the edit path; otherwise a new team is added. Both paths first reject a clashing team
 * name, then build one semicolon-separated SQL string and run it with a single ExecuteSql call.
 * Success and failure replies start with "0#" or "1#", while name or terminal conflicts and
 * exceptions return the bare message.
 */
using System;
using System.Data;
using System.Web.Mvc;
using DBUtility;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        public ActionResult UpdateCloudPrintTeam()
        {
            if (base.IS_LOGIN() == false)
            {
                return RedirectToAction("index", "login");
            }
            try
            {
                // 修改团队
                if (!string.IsNullOrEmpty(Request["guid"]))
                {
                    DbHelperSQL dbHelper = base.GetDbHelper();
                    string checkSql = "select * from t_cloudprint_team where 团队名称='" + SqlText(Request["TXT_Name"])
                        + "' and 团队标识<>'" + SqlText(Request["guid"]) + "'";
                    // The team's own row is excluded by its guid, so keeping the same name during
                    // an edit is not treated as a clash.
                    if (dbHelper.Query(checkSql).Tables[0].Rows.Count > 0)
                    {
                        return Content(Request["TXT_Name"] + "已存在", "text/plain");
                    }
                    dynamic members = JsonConvert.DeserializeObject(Request["members"]);
                    dynamic terminals = JsonConvert.DeserializeObject(Request["terminals"]);
                    string sql = "";
                    // If any listed terminal is already bound to a different team, the edit stops
                    // before anything is written. The reply names the team read from the first
                    // matching row.
                    for (int i = 0; i < terminals.Count; i++)
                    {
                        DataTable dt = base.GetDbHelper().Query("select * from t_cloudprint_team_terminal where 终端编号='" + SqlText((object)terminals[i])
                            + "' and 团队标识<>'" + SqlText(Request["guid"]) + "'").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            return Content(dt.Rows[0]["团队名称"].ToString() + "已绑定该终端", "text/plain");
                        }
                    }
                    sql = sql + "update t_cloudprint_team set 团队名称='" + SqlText(Request["TXT_Name"].Trim())
                        + "',客户人='" + SqlText(Request["TXT_Contact"].Trim())
                        + "',客户人电话='" + SqlText(Request["TXT_Tel"].Trim())
                        + "' where 团队标识='" + SqlText(Request["guid"].Trim()) + "';";
                    // Members and terminals are replaced wholesale: the team's existing rows are
                    // deleted and every entry in the JSON arrays is inserted again. The arrays
                    // must therefore carry the full new lists, not just the changes.
                    sql = sql + "delete from t_cloudprint_team_member where 团队标识='" + SqlText(Request["guid"].Trim()) + "';";
                    sql = sql + "delete from t_cloudprint_team_terminal where 团队标识='" + SqlText(Request["guid"].Trim()) + "';";
                    for (int o = 0; o < members.Count; o++)
                    {
                        // IsAdmin is stored as 1 only when it compares equal to true; any other
                        // value becomes 0.
                        sql = sql + "insert into t_cloudprint_team_member(团队标识,成员名称,成员电话,是否管理员) values('" + SqlText(Request["guid"])
                            + "','" + SqlText((object)members[o].Name)
                            + "','" + SqlText((object)members[o].Tel.ToString().Trim())
                            + "','" + (members[o].IsAdmin == true ? 1 : 0) + "');";
                    }
                    for (int r = 0; r < terminals.Count; r++)
                    {
                        sql = sql + "insert into t_cloudprint_team_terminal(团队标识,终端编号) values('" + SqlText(Request["guid"])
                            + "','" + SqlText((object)terminals[r]) + "');";
                    }
                    // Success means ExecuteSql returned a positive number for the whole batch;
                    // zero or less yields the "1#" failure reply.
                    if (base.GetDbHelper().ExecuteSql(sql) > 0)
                    {
                        return Content("0#修改成功");
                    }
                    return Content("1#修改失败");
                }
                // 添加团队
                if (base.GetDbHelper().Query("select * from t_cloudprint_team where 团队名称='" + SqlText(Request["TXT_Name"].Trim()) + "'").Tables[0].Rows.Count > 0)
                {
                    return Content(Request["TXT_Name"] + "已存在", "text/plain");
                }
                dynamic newMembers = JsonConvert.DeserializeObject(Request["members"]);
                dynamic newTerminals = JsonConvert.DeserializeObject(Request["terminals"]);
                string insertSql = "";
                // This id ties together the team row and every member and terminal row inserted
                // below.
                string TeamId = this.store.Guid.ToString();
                insertSql = insertSql + "insert into t_cloudprint_team(团队标识,团队名称,客户人,客户人电话) values('" + SqlText(TeamId)
                    + "','" + SqlText(Request["TXT_Name"].Trim())
                    + "','" + SqlText(Request["TXT_Contact"].Trim())
                    + "','" + SqlText(Request["TXT_Tel"].Trim()) + "');";
                // Each member object must expose Name and Tel; Tel is converted to text and
                // trimmed before quoting.
                for (int m = 0; m < newMembers.Count; m++)
                {
                    insertSql = insertSql + "insert into t_cloudprint_team_member(团队标识,成员名称,成员电话,是否管理员) values('" + SqlText(TeamId)
                        + "','" + SqlText((object)newMembers[m].Name)
                        + "','" + SqlText((object)newMembers[m].Tel.ToString().Trim())
                        + "','" + (newMembers[m].IsAdmin == true ? 1 : 0) + "');";
                }
                for (int t = 0; t < newTerminals.Count; t++)
                {
                    insertSql = insertSql + "insert into t_cloudprint_team_terminal(团队标识,终端编号) values('" + SqlText(TeamId)
                        + "','" + SqlText((object)newTerminals[t]) + "');";
                }
                if (base.GetDbHelper().ExecuteSql(insertSql) > 0)
                {
                    return Content("0#添加成功");
                }
                return Content("1#添加失败");
            }
            catch (Exception e)
            {
                // Any exception is returned as its message text, for example a missing form field
                // reaching Trim or malformed JSON in members or terminals.
                return Content(e.Message, "text/plain");
            }
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
