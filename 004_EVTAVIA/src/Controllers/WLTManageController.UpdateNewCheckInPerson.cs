/*
 * Adds controller actions to the partial class that each answer with a JSON result through
 * ComFuns, and any exception is turned into an error result carrying ComFuns.ShowErr text.
 * UpdateNewCheckInPerson takes two parallel comma-separated form lists and drops each pair whose
 * first entry gets a positive getattbytimeLimit result. It then hands the remaining pairs to
 * addattdtoday. DelTeam deletes a group through getWEBEditionName, and GetAttendanceGroupList
 * returns one page of getManageSchedual rows with the total count.
 */
using Model;

using System;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using ClassLibraryMD;
using BLL;
using DBUtility;
using System.Data;
using System.Text;
using WlgjCommon;
using Newtonsoft.Json;
using System.Linq;
using Singletons;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 旺来通界面管理类
    /// </summary>
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 补齐提交人员的打卡数据
        /// </summary>
        /// <returns>ActionResult.</returns>
        public ActionResult UpdateNewCheckInPerson()
        {
            try
            {
                // The work runs only when this form field is null or empty; otherwise the
                // permission message is returned.
                if (string.IsNullOrEmpty(Request.Form[StringTable.GetString(201772)]))
                {

                    string sqlwdsNew = Request.Form[StringTable.GetString(108409)];
                    string sqlrightNew = Request.Form[StringTable.GetString(242809)];
                    // The two lists are matched by index, so the second must have at least as many
                    // entries as the first.
                    string[] allstrnullNew = sqlwdsNew.Split(new char[] { ',' });
                    string[] allstrnull1New = sqlrightNew.Split(new char[] { ',' });

                    var intstrnullNew = allstrnullNew.ToList();
                    var intstrnull1New = allstrnull1New.ToList();

                    for (int i = 0; i < intstrnullNew.Count; i = i + 1)
                    {
                        // The arrays are rebuilt after each removal, so indexing allstrnullNew
                        // stays in step with the shrinking list.
                        if (getattbytimeLimit(allstrnullNew[i]) > 0)
                        {
                            intstrnullNew.RemoveAt(i);
                            intstrnull1New.RemoveAt(i);
                            allstrnullNew = intstrnullNew.ToArray();
                            allstrnull1New = intstrnull1New.ToArray();
                            // Steps back so the entry shifted into slot i is checked next; with
                            // "a,b,c" and b removed, c moves to index 1 and is still checked.
                            i = i - 1;
                        }
                    }
                    // Reports success without calling addattdtoday when every pair was filtered
                    // out.
                    if ((string.IsNullOrEmpty(sqlwdsNew) || intstrnullNew.Count <= 0))
                    {
                        return ComFuns.ErrorJsonResult(this, "补齐成功");
                    }
                    if (addattdtoday(Request.Form[StringTable.GetString(201772)], allstrnullNew, allstrnull1New) > 0)
                    {
                        return ComFuns.ErrorJsonResult(this, "补齐成功");
                    }
                    return ComFuns.ErrorJsonResult(this, "补齐失败");
                }
                return ComFuns.ErrorJsonResult(this, "您没有权限");
            }
            catch (Exception ex)
            {
                return ComFuns.ErrorJsonResult(this, ComFuns.ShowErr(ex));
            }
        }
        /// <summary>
        /// NewAttendanceInterval
        /// </summary>
        /// <returns>ActionResult.</returns>
        public ActionResult NewAttendanceInterval()
        {
            return ComFuns.SucessJsonResult(this);
        }

        /// <summary>
        /// 考勤组管理，删除考勤组管理
        /// </summary>
        /// <returns>ActionResult.</returns>
        public ActionResult DelTeam()
        {
            try
            {

                // A positive count from DelTeam means the delete succeeded.
                if (getWEBEditionName().DelTeam(Request[StringTable.GetString(94573)], DBName) > 0)
                {
                    return ComFuns.ErrorJsonResult(this, "删除考勤组成功");
                }

                return ComFuns.ErrorJsonResult(this, "删除考勤组失败");
            }
            catch (Exception ex)
            {
                return ComFuns.ErrorJsonResult(this, ComFuns.ShowErr(ex));
            }
        }

        /// <summary>
        /// 考勤组管理的查询
        /// </summary>
        /// <param name="pagesize">每页显示条数</param>
        /// <param name="page">页码</param>
        /// <returns>ActionResult.</returns>
        public ActionResult GetAttendanceGroupList(int pagesize, int page)
        {
            try
            {
                int totalcount = 0;
                // The total row count comes back through the out parameter, separate from the
                // single page held in dt.
                DataTable dt = getManageSchedual(page, pagesize, out totalcount);


                AjaxTableResult<object> list = new AjaxTableResult<object>();
                list.PushDT(dt);


                list.SetIsEdit(true);

                // Sets the full count, not the page size, so the client can work out how many
                // pages there are.
                list.SetTotal(totalcount);
                return ComFuns.SucessJsonResult(this, list.ToJson());
            }
            catch (Exception ex)
            {
                return ComFuns.ErrorJsonResult(this, ComFuns.ShowErr(ex));
            }
        }
    }
}
