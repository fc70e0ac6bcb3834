/*
 * Estimates a working-day count for the current month from two tables read through DBHelperORA.
 * GetWorkDay drives the work: GetCyclePeriod reads a start value, then each sampled day becomes a
 * weekday digit through GetWeekdayName. That digit is checked against WORKDAYSRANK by ifdate and
 * IsWeekMatch, and matches add to a base of 10. Each check runs its own query, so one GetWorkDay
 * call makes several database round trips.
 */
using System;
using System.Data;
using System.Threading;
using DBUtility;
using Model;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override int GetWorkDay(string DBName)
        {
            // Base count, also returned unchanged when the start value is "0".
            var num = 10;
            var start = GetCyclePeriod(DBName);

            if (start == "0")
            {
                return num;
            }

            var now = DateTime.Now;
            var fenzi = now.ToString("yyyy-MM-dd");

            var result = fenzi.Split(new char[] { '-' });

            var year = Convert.ToInt32(result[0]);
            var month = result[1];

            var end = Thread.CurrentThread.CurrentCulture.Calendar.GetDaysInMonth(year, Convert.ToInt32(month));

            // Samples days 1, 8, 15, 22 and 29 when they exist, so a 31-day month gives five
            // passes and a 28-day February gives four.
            for (var i = 1; i <= end; i += 7)
            {
                // When start is empty (a DBNull value reads as ""), each pass resets the count to
                // 10 instead.
                if (start != "")
                {
                    var date = "";
                    // Pads single-digit days, so day 8 of March 2024 becomes "2024-03-08".
                    if (i < 10)
                    {
                        string[] dsd = new string[] {year.ToString(),"-",month,"-0",i.ToString()};
                        date = string.Concat(dsd);
                    }
                    else
                    {
                        string[] cid = new string[] {  year.ToString(), "-", month, "-",i.ToString() };
                        date = string.Concat(cid);
                    }
                    var qnum = GetWeekdayName(date);
                    if (ifdate(qnum, DBName)==true)
                    {
                        // Whichever way IsWeekMatch answers, this block adds exactly 1 in total.
                        if (IsWeekMatch(date, DBName))
                        {

                        }
                        else
                            num=num+1;
                        if (IsWeekMatch(date, DBName))
                            num = num + 1;
                    }
                     else if (IsWeekMatch(date, DBName))
                        num = num + 2;
                }
                else
                    num = 10;
            }

            return num;
        }

        public override bool ifdate(string weeks, string DBName)
        {
            var num = true;
            // The weekday digit from GetWeekdayName is used as the column name to read.
            string ret = "SELECT Workno," + weeks + " FROM WORKDAYSRANK WHERE Workno >0 ";
            DataTable TableProperty = DBHelperORA.GetInstance(DBName).Query(ret).Tables[0];
            if (TableProperty.Rows.Count > 0)
            {
                if (TableProperty.Rows[0][weeks].ToString() != "0")
                    num= true;
                else
                    num= false;
            }
            // Stays true when the query returns no rows.
            return num;
        }
        public override bool IsWeekMatch(string weeks, string DBName)
        {
            var num = true;
            string ret = "SELECT * FROM WORKDAYSRANK WHERE Workno >0 ";
            DataTable TableProperty = DBHelperORA.GetInstance(DBName).Query(ret).Tables[0];
            if (TableProperty.Rows.Count > 0)
            {
                // Compares the second column of the first row, as text, with the given string; the
                // result stays true when there are no rows.
                if (TableProperty.Rows[0][1].ToString() != weeks)
                    num= false;
                else
                    num= true;
            }
            return num;
        }
        public override string GetWeekdayName(string days)
        {
            string[] a;
            string[] weeks = new string[] { "1", "2", "3", "4", "5", "6", "7" };
            a = weeks;
            // DayOfWeek runs from Sunday=0 to Saturday=6, so Sunday maps to "1" and Saturday to
            // "7".
            return a[Convert.ToInt32((Convert.ToDateTime(days).DayOfWeek))];
        }
        public override string GetCyclePeriod(string DBName)
        {
            // Stays "0" when no row exists, which makes GetWorkDay return its base count.
            var num = "0";
            var ret = "select StartedWorking FROM SYSTEMFISCALPEROID WHERE Workno >0 ";
            DataTable TableProperty = DBHelperORA.GetInstance(DBName).Query(ret.ToString()).Tables[0];
            if (TableProperty.Rows.Count > 0)
            {
                num = TableProperty.Rows[0][0].ToString();
            }
            return num;
        }
    }
}
