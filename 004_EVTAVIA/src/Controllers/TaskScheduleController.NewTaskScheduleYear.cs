/*
 * Handles a request that adds one schedule record running from a start date to the last day of an
 * end date's month, and answers with a serialized ResponseData. Two lookups run first: one keyed
 * on the start date and one on that month end. If either returns a row, the insert is skipped and
 * a failure message is returned. Otherwise one insert runs, its SQL built by joining table strings
 * with formatted dates, user names and timestamps.
 */
using System;
using System.Data;
using System.Web.Mvc;
using System.Text;
using System.Security.Cryptography;
using System.Threading;
using Model;
using BLL;
using DBUtility;
using System.Data.SqlClient;
using EVTAVIA.Models;
using Singletons;


namespace EVTAVIA.Controllers
{
    public partial class TaskScheduleController : BaseController
    {
        public ActionResult NewTaskScheduleYear()
        {
            // Without a logged-in user id the caller gets a redirect instead of a serialized
            // response, so the code below can rely on userid being set.
            if (string.IsNullOrEmpty(userid)) return RedirectToAction(StringTable.GetString(117799), StringTable.GetString(65724));
            #region MyRegion
            ResponseData result = new ResponseData();
            try
            {
                // Convert.ToDateTime throws on text it cannot parse, and the catch below turns
                // that into a failure response; a missing field becomes DateTime.MinValue instead.
                DateTime sjq = Convert.ToDateTime(Request[StringTable.GetString(158796)]);
                DateTime sjz = Convert.ToDateTime(Request[StringTable.GetString(158815)]);
                string user = Request[StringTable.GetString(61151)];
                // Any returned row counts as a conflict; the row's contents are never read.
                if (new DbHelperSQL(DBName).Query(StringTable.GetString(253075) + sjq.ToString(StringTable.GetString(139856)) + StringTable.GetString(253207)).Tables[0].Rows.Count > 0)
                {
                    result.ServiceResultInfoID = 0;
                    result.info = sjq.ToString(StringTable.GetString(18957)) + StringTable.GetString(253274) + sjq.ToString(StringTable.GetString(18977)) + StringTable.GetString(253291);
                }
                else
                {
                    DbHelperSQL DBHelperSQL = new DbHelperSQL(DBName);
                    string queryHead = StringTable.GetString(253075);
                    string monthFormat = StringTable.GetString(18992);
                    // The end month's length comes from the current thread culture's calendar, so
                    // the month end is computed here rather than taken from the request.
                    int days = Thread.CurrentThread.CurrentCulture.Calendar.GetDaysInMonth(sjz.Year, sjz.Month);
                    string lastDay;
                    if (days >= 10)
                    {
                        lastDay = days.ToString();
                    }
                    else
                    {
                        lastDay = StringTable.GetString(57646) + days.ToString();
                    }
                    // The day count is added to the format string as literal characters, so sjz's
                    // own day is dropped: for a 30-day month, lastDay is "30" and the result is
                    // the month formatted by monthFormat followed by 30.
                    string monthEnd = sjz.ToString(monthFormat + lastDay);
                    if (DBHelperSQL.Query(queryHead + monthEnd + StringTable.GetString(253207)).Tables[0].Rows.Count > 0)
                    {
                        result.ServiceResultInfoID = 0;
                        result.info = sjq.ToString(StringTable.GetString(18957)) + StringTable.GetString(253314) + sjz.ToString(StringTable.GetString(18977)) + StringTable.GetString(253291);
                    }
                    else
                    {
                        DbHelperSQL insertHelper = new DbHelperSQL(DBName);
                        string separator = StringTable.GetString(98654);
                        string timeFormat = StringTable.GetString(61572);
                        // Apostrophes in the requested user are doubled so the value fits inside a
                        // quoted SQL literal, and a null user becomes empty.
                        string safeUser = (user ?? "").Replace("'", "''");
                        // The insert uses the same monthEnd checked above, and the session
                        // username and the current time each fill two fields.
                        string sql = StringTable.GetString(253331)
                            + sjq.ToString(StringTable.GetString(18957)) + separator
                            + sjq.ToString(StringTable.GetString(18957)) + StringTable.GetString(253675)
                            + sjq.ToString(StringTable.GetString(139856)) + separator
                            + monthEnd + separator
                            + username + separator
                            + DateTime.Now.ToString(timeFormat) + separator
                            + username + separator
                            + DateTime.Now.ToString(timeFormat) + StringTable.GetString(234111)
                            + safeUser + StringTable.GetString(108736);
                        // A positive count of affected rows is the only sign of success.
                        if (insertHelper.ExecuteSql(sql) > 0)
                        {
                            result.ServiceResultInfoID = 1;
                            result.info = StringTable.GetString(129088);
                        }
                        else
                        {
                            result.ServiceResultInfoID = 0;
                            result.info = StringTable.GetString(129097);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, from parsing or from the database calls, is returned as its
                // message with ServiceResultInfoID 0 instead of being thrown further.
                result.ServiceResultInfoID = 0;
                result.info = ex.Message;
            }
            return Content(Serialize(result));
            #endregion
        }
    }
}
