/*
 * Counts an adjusted number of days in the current month from database lookups, and reads
 * scheduling and cycle values for the named database. GetWorkDay builds each date string and
 * passes it to GetWeekdayName, IsWeekMatch, ifdate and DBExistsDataNo, then adds or removes days
 * from a base count. Every query goes through GetDbHelper(DBName), so all lookups for one call use
 * the same named database.
 */
using DBUtility;
using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Starts at 7 and returns 7 unchanged when the test message is "fail"; otherwise walks
        /// every day of the current month and adjusts the count day by day.
        /// </summary>
        public override int GetWorkDay(string DBName)
        {
            int result = 7;
            string iftest = this.GetIsTestMsg(DBName);
            bool flag = iftest == "fail";
            if (!flag)
            {
                DateTime dt1 = DateTime.Now;
                string date = dt1.ToString("yyyy-MM-dd");
                string date2 = date.ToString();
                string[] array = date2.Split(new char[]
                {
                    '-'
                });
                int year = Convert.ToInt32(array[0]);
                string month = array[1];
                // The month keeps its two-digit text from the "yyyy-MM-dd" format, so the strings
                // built below need no padding for the month.
                int days = System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetDaysInMonth(year, Convert.ToInt32(month));
                for (int i = 1; i <= days; i++)
                {
                    bool flag2 = iftest.Equals("sql");
                    if (flag2)
                    {
                        string day = "";
                        // Pads days below 10 so each string keeps the "yyyy-MM-dd" shape; for
                        // example, day 5 of month 03 in year Y becomes "Y-03-05".
                        if (i < 10)
                        {
                            string[] parts = new string[]
                            {
                                year.ToString(),
                                "-",
                                month,
                                "-0",
                                i.ToString()
                            };
                            day = string.Concat(parts);
                        }
                        else
                        {
                            string[] parts = new string[]
                            {
                                year.ToString(),
                                "-",
                                month,
                                "-",
                                i.ToString()
                            };
                            day = string.Concat(parts);
                        }
                        string week = this.GetWeekdayName(day);
                        // A weekday that matches the latest schedule entry can gain one day from
                        // ifdate and lose one from DBExistsDataNo; a non-matching day only gains
                        // when DBExistsDataNo is true.
                        if (this.IsWeekMatch(week, DBName))
                        {
                            bool flag3 = this.ifdate(day, DBName);
                            if (!flag3)
                            {
                                result += 1;
                            }
                            bool flag4 = this.DBExistsDataNo(day, DBName);
                            if (flag4)
                            {
                                result--;
                            }
                        }
                        else
                        {
                            bool flag4 = this.DBExistsDataNo(day, DBName);
                            if (flag4)
                            {
                                result += 1;
                            }
                        }
                    }
                    else
                    {
                        // Any test message other than "sql" or "fail" overwrites the count with
                        // 1000 on each pass, so the method returns 1000.
                        result = 1000;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true when the query gives no rows or its first cell reads "fail", and false for
        /// any other value.
        /// </summary>
        public override bool ifdate(string weeks, string DBName)
        {
            bool act = true;
            // Single quotes in the input are doubled, and null becomes an empty string, before the
            // text is placed inside the SQL literal.
            string sql = string.Concat(
                "SELECT  CONVERT(INT, CONVERT(DATETIME, CONVERT(CHAR(8),'",
                (weeks ?? string.Empty).Replace("'", "''"),
                "'  ,112)))");
            DataTable dt = GetDbHelper(DBName).ExecuteDataSet(sql).Tables[0];
            bool flag = dt.Rows.Count > 0;
            if (flag)
            {
                bool flag2 = dt.Rows[0][0].ToString() == "fail";
                if (flag2)
                {
                    act = true;
                }
                else
                {
                    act = false;
                }
            }
            return act;
        }

        /// <summary>
        /// Compares the newest schedule date with the given weekday name, and defaults to true when
        /// Scheduling is empty.
        /// </summary>
        public override bool IsWeekMatch(string weeks, string DBName)
        {
            bool act = true;
            // Sorting the grouped PDate values as datetimes in descending order puts the latest
            // one in the first row.
            string osql = "SELECT [PDate] FROM [Scheduling] GROUP BY [PDate] ORDER BY CONVERT(datetime,[PDate]) DESC";
            DataTable dt = GetDbHelper(DBName).ExecuteDataSet(osql).Tables[0];
            bool flag = dt.Rows.Count > 0;
            if (flag)
            {
                bool flag2 = dt.Rows[0][0].ToString().Equals(weeks);
                if (flag2)
                {
                    act = true;
                }
                else
                {
                    act = false;
                }
            }
            return act;
        }

        /// <summary>
        /// DayOfWeek counts from Sunday as 0, which matches the order of this array.
        /// </summary>
        public override string GetWeekdayName(string days)
        {
            string[] weekdays = new string[]
            {
                "Sun",
                "Mon",
                "Tue",
                "Wed",
                "Thu",
                "Fri",
                "Sat"
            };
            // The string is parsed with the current thread's culture.
            DateTime dt = Convert.ToDateTime(days);
            return weekdays[(int)dt.DayOfWeek];
        }

        /// <summary>
        /// Returns "fail" only if the query yields no rows.
        /// </summary>
        public override string GetCyclePeriod(string DBName)
        {
            string result = "fail";
            // Takes the highest PDate among the rows that share the largest TNO in UOIO.
            string osql = "SELECT max(u.PDate) as PDate FROM UOIO u where u.TNO IN(select max(TNO) from UOIO)";
            DataTable dt = GetDbHelper(DBName).ExecuteDataSet(osql.ToString()).Tables[0];
            bool flag = dt.Rows.Count > 0;
            if (flag)
            {
                // An aggregate query without GROUP BY returns one row even on an empty table, and
                // then this cell is DBNull, whose text is an empty string.
                result = dt.Rows[0][0].ToString();
            }
            return result;
        }
    }
}
