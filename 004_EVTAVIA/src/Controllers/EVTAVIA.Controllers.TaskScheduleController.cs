/*
 * Handles a request that records a schedule year: it reads a begin date, an end date and two text
 * fields from the request, runs up to three lookups in order, and inserts one row only when none
 * of them returns rows. Before the end date is checked or stored, GetMonthEndText moves it to the
 * last day of its month. Both text fields pass through EscapeSqlValue before they are joined into
 * SQL text. Every outcome, including an exception, is returned as a ResponseData serialized to
 * JSON, each with its own code.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BLL;
using Model;
using DBUtility;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class TaskScheduleController : BaseController
    {
        public ActionResult UpdateTaskScheduleYear()
        {
            // Without a company code no lookup runs, and the caller is redirected instead of
            // receiving JSON.
            if (string.IsNullOrEmpty(CompanyCode))
            {
                return RedirectToAction(StringTable.GetString(117799), StringTable.GetString(65724));
            }
            ResponseData cService = new ResponseData();
            try
            {
                // Convert.ToDateTime returns DateTime.MinValue for a missing value and throws on
                // text it cannot parse; the catch block turns that into an error response.
                DateTime begin = Convert.ToDateTime(Request[StringTable.GetString(158796)]);
                DateTime end = Convert.ToDateTime(Request[StringTable.GetString(158815)]);
                // str is only written by the insert, while str2 scopes all three lookups and the
                // insert.
                string str = EscapeSqlValue(Request[StringTable.GetString(61151)]);
                string str2 = EscapeSqlValue(Request[StringTable.GetString(113218)]);
                // First check: any row matching str2 stops the request before either date is
                // looked at.
                if (DALHelper.Query(StringTable.GetString(253686) + str2 + StringTable.GetString(28608)).Tables[0].Rows.Count > 0)
                {
                    cService.Code = IntConstants.GetInt(93488);
                    cService.Message = StringTable.GetString(253846);
                }
                else
                {
                    DbHelperSQL beginCheckDb = DALHelper;
                    string beginCheckSql = StringTable.GetString(253075)
                        + begin.ToString(StringTable.GetString(139856))
                        + StringTable.GetString(253883)
                        + str2
                        + StringTable.GetString(108736);
                    // Second check looks up the begin date itself; a match is reported with a
                    // message built from two formats of begin.
                    if (beginCheckDb.Query(beginCheckSql).Tables[0].Rows.Count > 0)
                    {
                        cService.Code = IntConstants.GetInt(93524);
                        cService.Message = begin.ToString(StringTable.GetString(18957))
                            + StringTable.GetString(253274)
                            + begin.ToString(StringTable.GetString(18977))
                            + StringTable.GetString(253291);
                    }
                    else
                    {
                        DbHelperSQL endCheckDb = DALHelper;
                        // Third check uses the last day of the end date's month, so an end of 14
                        // March is checked as 31 March.
                        string endCheckSql = StringTable.GetString(253075)
                            + GetMonthEndText(end)
                            + StringTable.GetString(253883)
                            + str2
                            + StringTable.GetString(108736);
                        if (endCheckDb.Query(endCheckSql).Tables[0].Rows.Count > 0)
                        {
                            cService.Code = IntConstants.GetInt(93564);
                            cService.Message = begin.ToString(StringTable.GetString(18957))
                                + StringTable.GetString(253314)
                                + end.ToString(StringTable.GetString(18977))
                                + StringTable.GetString(253291);
                        }
                        else
                        {
                            DbHelperSQL insertDb = DALHelper;
                            // Reached only when all three lookups found no rows; begin is written
                            // three times in different formats, alongside the month end of end,
                            // str, the current user name and the current time.
                            string insertSql = StringTable.GetString(253990)
                                + begin.ToString(StringTable.GetString(18957))
                                + StringTable.GetString(254085)
                                + begin.ToString(StringTable.GetString(18957))
                                + StringTable.GetString(254110)
                                + begin.ToString(StringTable.GetString(139856))
                                + StringTable.GetString(254143)
                                + GetMonthEndText(end)
                                + StringTable.GetString(254168)
                                + str
                                + StringTable.GetString(254191)
                                + UserName
                                + StringTable.GetString(253028)
                                + DateTime.Now.ToString(StringTable.GetString(61572))
                                + StringTable.GetString(242308)
                                + str2
                                + StringTable.GetString(28608);
                            // A positive count from ExecuteSql is taken as success; a zero count
                            // gets a separate code rather than an exception.
                            if (insertDb.ExecuteSql(insertSql) > 0)
                            {
                                cService.Code = IntConstants.GetInt(93648);
                                cService.Message = StringTable.GetString(129070);
                            }
                            else
                            {
                                cService.Code = IntConstants.GetInt(93652);
                                cService.Message = StringTable.GetString(129079);
                            }
                        }
                    }
                }
                return Content(JsonConvert.SerializeObject(cService));
            }
            catch (Exception ex)
            {
                // The exception text itself goes back to the client as the response message.
                cService.Code = IntConstants.GetInt(93656);
                cService.Message = ex.Message;
                return Content(JsonConvert.SerializeObject(cService));
            }
        }

        /// <summary>
        /// Builds the last day of the month as text by appending the calendar's day count to a
        /// format string from StringTable. For February 2024 the count is 29, which has two digits,
        /// so "29" is appended unchanged; only counts below 10 get the StringTable prefix.
        /// </summary>
        private static string GetMonthEndText(DateTime date)
        {
            int days = CultureInfo.CurrentCulture.DateTimeFormat.Calendar.GetDaysInMonth(date.Year, date.Month);
            string dayText = days >= 10 ? days.ToString() : StringTable.GetString(57646) + days.ToString();
            return date.ToString(StringTable.GetString(18992) + dayText);
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL string literal; for
        /// example, O'Brien becomes O''Brien. A null input is returned as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
