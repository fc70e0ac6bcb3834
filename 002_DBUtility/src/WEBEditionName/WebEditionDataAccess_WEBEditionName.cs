/*
 * Counts how many days of the current month are working days, using data read from the database
 * named by DBName. GetWorkDay first reads the cycle period through GetCyclePeriod. It then builds
 * a "yyyy-MM-dd" string for each day and maps it to a weekday name with GetWeekdayName. Each day
 * is then checked with ifWorkDayDate, ifdate and IsWeekMatch. Every lookup opens its own query
 * through DBHelper.getInformation with the connection for DBName.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Threading;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {

        /// <summary>
        /// Returns 0 when the cycle period is empty. It also ends at 0 for any period other than
        /// "全月", because every loop pass then resets num to 0.
        /// </summary>
        public override int GetWorkDay(string DBName)
        {
            int num = 0;
            //获取周期名称
            string weeksName = GetCyclePeriod(DBName);

            if (weeksName == "")
                return num;

            DateTime now = System.DateTime.Now;
            // The month is kept as the two-digit text from the formatted date, so the built dates
            // stay "yyyy-MM-dd"; for February 2024, day is 29.
            String dateTime = now.ToString("yyyy-MM-dd");
            String[] strs = dateTime.Split('-');
            int year = Convert.ToInt32(strs[0]);
            string month = strs[1];
            int day = Thread.CurrentThread.CurrentCulture.Calendar.GetDaysInMonth(year, Convert.ToInt32(month));

            for (int i = 1; i <= day; i++)
            {
                if (weeksName == "全月")
                {
                    string startDate = "";
                    // Days below 10 are zero-padded so the string matches the stored format, for
                    // example i=5 gives "2024-02-05".
                    if (i < 10)
                    {
                        startDate = year + "-" + month + "-0" + i;
                    }
                    else
                    {
                        startDate = year + "-" + month + "-" + i;
                    }
                    string weekName = GetWeekdayName(startDate);

                    // A day is counted once when its weekday is a working weekday and ifdate
                    // finds no holiday record for it, or otherwise when IsWeekMatch matches it.
                    if (ifWorkDayDate(weekName, DBName))
                    {
                        if (!ifdate(startDate, DBName))
                        {
                            num = num + 1;
                        }
                        else if (IsWeekMatch(startDate, DBName))
                        {
                            num = num + 1;
                        }
                    }
                    else
                    {
                        if (IsWeekMatch(startDate, DBName))
                        {
                            num = num + 1;
                        }
                    }
                }
                else
                {
                    num = 0;
                }
            }
            return num;
        }

        public override bool ifdate(string weeks, string DBName)
        {
            bool flag = false;
            // Single quotes are doubled so the date stays one SQL string literal; a null argument
            // becomes an empty literal.
            String sqlWhere = "where weeksName='" + (weeks ?? "").Replace("'", "''") + "'";
            DataTable weeksInformation = DBHelper.getInformation(DBHelper.getConn(DBName), sqlWhere).Tables[0];
            if (weeksInformation.Rows.Count > 0)
            {
                // True only when the first row's first column is empty text; with no rows the
                // result stays false.
                if (weeksInformation.Rows[0][0].ToString() == "")
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }
            return flag;
        }

        public override bool IsWeekMatch(string weeks, string DBName)
        {
            bool flag = false;
            String sqlwhere = "";
            // An empty where clause passes no filter to getInformation.
            DataTable weeksInformation = DBHelper.getInformation(DBHelper.getConn(DBName), sqlwhere).Tables[0];
            if (weeksInformation.Rows.Count > 0)
            {
                // Compares the first column of every row returned against the date.
                foreach (DataRow row in weeksInformation.Rows)
                {
                    if (row[0].ToString() == weeks)
                    {
                        flag = true;
                        break;
                    }
                }
            }
            return flag;
        }

        public override string GetWeekdayName(string days)
        {
            string[] We = { "周日", "周一", "周二", "周三", "周四", "周五", "周六" };
            string wk;

            // DayOfWeek puts Sunday at 0, matching the array order; "2024-02-05" is a Monday, so
            // it gives index 1, "周一". Convert.ToDateTime throws FormatException on text it cannot
            // parse.
            wk = We[Convert.ToInt32(Convert.ToDateTime(days).DayOfWeek)];
            return wk;
        }

        public override string GetCyclePeriod(string DBName)
        {
            string weeksName = "";

            string sqlWhere = "";
            DataTable weeksInformation = DBHelper.getInformation(DBHelper.getConn(DBName), sqlWhere).Tables[0];

            if (weeksInformation.Rows.Count > 0)
            {
                // Only the first column of the first row is read; with no rows the empty string is
                // returned, which GetWorkDay treats as zero working days.
                weeksName = weeksInformation.Rows[0][0].ToString();
            }
            return weeksName;
        }



    }
}
