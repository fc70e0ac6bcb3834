/*
 * Reads the newest working-status row from CAP_VW_EV_WORKING_STATUS and uses it for day and week
 * checks. GetCyclePeriod supplies that status text to GetWorkDay. GetWorkDay walks every day of
 * the current month, builds a year-month-day label for each, and adds counts from table, lock and
 * approval checks. ifdate and IsWeekMatch test week text against query results. GetWeekdayName
 * maps a date's day of week to one of seven labels.
 */
using System;
using System.Data;
using System.Threading;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Each day adds up to two: when the day's table exists, +1 if it is not locked and +1 if
        /// approval passed; when it does not exist, +1 only if approval passed. For example, a day
        /// with an existing table that is unlocked and approved adds 2.
        /// </summary>
        public override int GetWorkDay(string DBName)
        {
            int workDays = 0;
            string cyclePeriod = this.GetCyclePeriod(DBName);
            // An empty status, including when the view has no rows, returns 0 without any per-day
            // queries.
            if (cyclePeriod == "")
            {
                return workDays;
            }
            string monthText = DateTime.Now.ToString("yyyy-MM");
            char[] separator = new char[1];
            separator[0] = '-';
            string[] dateParts = monthText.Split(separator);
            int year = int.Parse(dateParts[0]);
            string month = dateParts[1];
            // The day count comes from the current culture's calendar, so the loop length follows
            // that calendar, e.g. 29 for a leap February under the Gregorian calendar.
            int daysInMonth = Thread.CurrentThread.CurrentCulture.Calendar.GetDaysInMonth(year, int.Parse(month));
            int day = 1;
            while (day <= daysInMonth)
            {
                // cyclePeriod never changes inside the loop, so this test has the same outcome
                // every day: either every day is counted or the result ends at 0.
                if (cyclePeriod.Contains(LiteralStrings.GetString(248)))
                {
                    string buliudString = "";
                    // Days 1 to 5 use a different label form from later days. The month keeps its
                    // two-digit "MM" padding, but the day is not padded.
                    if (day < 6)
                    {
                        string[] strings = new string[5];
                        strings[0] = year.ToString();
                        strings[1] = "年";
                        strings[2] = month;
                        strings[3] = "月第";
                        strings[4] = day.ToString();
                        buliudString = string.Concat(strings);
                    }
                    else
                    {
                        string[] otherStrings = new string[5];
                        otherStrings[0] = year.ToString();
                        otherStrings[1] = "年";
                        otherStrings[2] = month;
                        otherStrings[3] = "年";
                        otherStrings[4] = day.ToString();
                        buliudString = string.Concat(otherStrings);
                    }
                    // The label is turned into a table name, and that table's existence is checked
                    // in DBName.
                    string strSql = this.GetNowTableName(buliudString);
                    if (this.TableExists(strSql, DBName))
                    {
                        if (!this.IxreDex_150GetIfLocked(buliudString, DBName))
                        {
                            workDays++;
                        }
                        if (this.IxreDex_150ApprovalPassed(buliudString, DBName))
                        {
                            workDays++;
                        }
                    }
                    else
                    {
                        if (this.IxreDex_150ApprovalPassed(buliudString, DBName))
                        {
                            workDays++;
                        }
                    }
                }
                else
                {
                    workDays = 0;
                }
                day++;
            }
            return workDays;
        }

        public override bool ifdate(string weeks, string DBName)
        {
            bool result = false;
            // Single quotes are doubled so the weeks text can sit inside a SQL string literal, and
            // null becomes empty text.
            string strSql = LiteralStrings.GetString(614759) + (weeks ?? "").Replace("'", "''") + LiteralStrings.GetString(614901);
            DataTable localDataTable = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), strSql).Tables[0];
            if (localDataTable.Rows.Count > 0)
            {
                // The result is true only when a row comes back and its first cell has text; a
                // DBNull cell gives empty text and so gives false.
                if (localDataTable.Rows[0][0].ToString() == "")
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            return result;
        }

        public override bool IsWeekMatch(string weeks, string DBName)
        {
            bool result = false;
            string strSql = "select * from CAP_VW_EV_WORKING_STATUS order by id desc";
            DataTable localDataTable = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), strSql).Tables[0];
            if (localDataTable.Rows.Count > 0)
            {
                // Only the first column of the highest-id row is checked. Empty weeks text matches
                // any row, and weeks must not be null because string.Contains throws on null.
                if (localDataTable.Rows[0][0].ToString().Contains(weeks))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        public override string GetWeekdayName(string days)
        {
            string[] weekNames = new string[] { "第一周", "第二周", "第三周", "第四周", "第五周", "第六周", "第七周" };
            DateTime date = Convert.ToDateTime(days);
            // DayOfWeek counts Sunday as 0, so Sunday gets the first label and a Monday gets the
            // second.
            string str = weekNames[Convert.ToInt32(date.DayOfWeek)];
            return str;
        }

        public override string GetCyclePeriod(string DBName)
        {
            string str = "";
            string strSql = "select * from CAP_VW_EV_WORKING_STATUS order by id desc";
            DataTable localDataTable = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), strSql.ToString()).Tables[0];
            if (localDataTable.Rows.Count > 0)
            {
                // Only the first column of the highest-id row is returned.
                str = localDataTable.Rows[0][0].ToString();
            }
            return str;
        }
    }
}
