/*
 * Turns a reference date and a period kind into a begin and end date string, written into two ref
 * parameters. The three short overloads supply the current time or the "yyyy-MM-dd HH:mm:ss"
 * pattern and forward to the five-argument method, which parses the reference text and picks one
 * branch by the enum value. The Custom kinds read a one-based count from the incoming EndTime and
 * then overwrite it. Several branches reparse strings they just formatted, so Format must produce
 * text that Convert.ToDateTime can read back.
 */
using System;
using System.Data.SqlClient;

namespace BLL.Interface
{
    public class DateTimeClass
    {
        /// <summary>
        /// Takes the reference time from the clock with seconds, so Day returns the same current
        /// timestamp as both begin and end.
        /// </summary>
        public static void GetDateFormat(GetDateEnum Type, ref string BeginTime, ref string EndTime)
        {
            GetDateFormat(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Type, "yyyy-MM-dd HH:mm:ss", ref BeginTime, ref EndTime);
        }

        public static void GetDateFormat(GetDateEnum Type, string Format, ref string BeginTime, ref string EndTime)
        {
            GetDateFormat(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),Type, Format , ref BeginTime, ref EndTime);
        }

        public static void GetDateFormat(string Time, GetDateEnum Type, ref string BeginTime, ref string EndTime)
        {
            GetDateFormat(Time, Type, "yyyy-MM-dd HH:mm:ss", ref BeginTime, ref EndTime);
        }

        public static void GetDateFormat(string T, GetDateEnum Type, string Format, ref string BeginTime, ref string EndTime)
        {
            // If T does not parse, the exception leaves the method; no branch below guards this
            // conversion.
            DateTime Time = Convert.ToDateTime(T);

            if (Type == GetDateEnum.Day)
            {
                BeginTime = Time.ToString(Format);
                EndTime = BeginTime;
            }
            else if (Type == GetDateEnum.UpDay) //上一天
            {
                BeginTime = Time.AddDays(-1).ToString(Format);
                EndTime = BeginTime;
            }

            // Starts a second chain that matches neither Day nor UpDay, so those two results pass
            // through unchanged.
            if (Type == GetDateEnum.CustomDay)
            {
                //自定义天
                try
                {
                    // EndTime holds a one-based day offset: with Time 2024-05-10, "1" gives
                    // 2024-05-10 and "3" gives 2024-05-12, begin and end alike.
                    BeginTime = Time.AddDays(Convert.ToInt32(EndTime) - 1).ToString(Format);
                    EndTime = BeginTime;
                }
                catch (Exception)
                {
                    BeginTime = Time.ToString(Format);
                    EndTime = BeginTime;
                }
            }
            else if (Type == GetDateEnum.Week)
            {
                //本周
                int Week = Convert.ToInt32(Time.DayOfWeek.ToString("d"));
                // DayOfWeek numbers Sunday as 0; mapping it to 7 makes weeks run Monday to Sunday.
                // A Wednesday gives 3, so AddDays(-2) lands on Monday.
                Week = Week == 0 ? 7 : Week;

                BeginTime = Time.AddDays(1 - Week).ToString(Format);
                // End is six days after the formatted begin and keeps the same clock time, not the
                // end of Sunday.
                EndTime = Convert.ToDateTime(BeginTime).AddDays(6).ToString(Format);
            }
            else if (Type == GetDateEnum.UpWeek)
            {
                // 上周 上一个7天

                int Week = Convert.ToInt32(Time.DayOfWeek.ToString("d"));
                Week = Week == 0 ? 7 : Week;

                BeginTime = Time.AddDays(1 - Week - 7).ToString(Format);
                EndTime = Convert.ToDateTime(BeginTime).AddDays(6).ToString(Format);
            }
            else if (Type == GetDateEnum.ReduceSevenDay)
            {
                // 前7天 
                BeginTime = Time.AddDays(-7).ToString(Format);
                // Spans eight calendar days, from seven days back to Time itself, unlike SevenDay
                // below.
                EndTime = Time.AddDays(0).ToString(Format);
            }
            else if (Type == GetDateEnum.SevenDay)
            {
                // 7天
                BeginTime = Time.AddDays(-6).ToString(Format);
                EndTime = Time.ToString(Format);
            }
            else if (Type == GetDateEnum.Month)
            {
                //本月

                BeginTime = Convert.ToDateTime(Time.ToString("yyyy年MM月")).ToString(Format);
                // Formatting to year and month then reparsing drops the day and clock, so begin is
                // the first at midnight and depends on the current culture reading that text. For
                // a 2024-02 date, 2024-03-01 minus a day gives an end of 2024-02-29 at midnight.
                EndTime = Convert.ToDateTime(Time.AddMonths(1).ToString("yyyy年MM月")).AddDays(-1).ToString(Format);
            }
            else if (Type == GetDateEnum.MonthDay)
            {
                //月
                BeginTime = Time.AddMonths(-1).AddDays(1).ToString(Format);
                // With Time 2024-03-15, the range is 2024-02-16 to 2024-03-15.
                EndTime = Time.ToString(Format);
            }
            else if (Type == GetDateEnum.UpMonth)
            {
                //上月
                BeginTime = Convert.ToDateTime(Time.AddMonths(-1).ToString("yyyy年MM月")).ToString(Format);
                EndTime = Convert.ToDateTime(Time.ToString("yyyy年MM月")).AddDays(-1).ToString(Format);
            }
            else if (Type == GetDateEnum.CustomMonth)
            {
                //自定义月
                try
                {
                    Time = Convert.ToDateTime(Time.ToString("yyyy年MM月"));
                    // Counts months from Time's own month: with Time 2024-05-20 and EndTime "3",
                    // the range is 2024-07-01 to 2024-07-31.
                    BeginTime = Convert.ToDateTime(Time.AddMonths(Convert.ToInt32(EndTime) - 1).ToString("yyyy年MM月")).ToString(Format);
                    EndTime = Convert.ToDateTime(BeginTime).AddMonths(1).AddDays(-1).ToString(Format);
                }
                catch (Exception)
                {
                    EndTime = "1";
                    // Retries with count 1 using the caller's BeginTime as the reference date, so
                    // that value must parse or the retry throws at the first conversion.
                    GetDateFormat(BeginTime, (GetDateEnum.CustomMonth), Format, ref BeginTime, ref EndTime);
                }
            }
            else if (Type == GetDateEnum.Quarter)
            {
                //本季度
                BeginTime = Convert.ToDateTime(Time.AddMonths(0 - (Time.Month - 1) % 3).ToString("yyyy年MM月")).ToString(Format);
                EndTime = Convert.ToDateTime(BeginTime).AddMonths(3).AddDays(-1).ToString(Format);
            }
            else if (Type == GetDateEnum.UpQuarter)
            {
                //上季度
                EndTime = Convert.ToDateTime(Time.AddMonths(0 - (Time.Month - 1) % 3).ToString("yyyy年MM月")).AddDays(-1).ToString(Format);
                BeginTime = Convert.ToDateTime(EndTime).AddDays(1).AddMonths(-3).ToString(Format);
            }
            else if (Type == GetDateEnum.CustomQuarter)
            {
                //自定义季度
                try
                {
                    Time = Convert.ToDateTime(Time.ToString("yyyy年MM月"));
                    // The quarter starts at Time's month, not at a calendar quarter: with Time in
                    // May 2024 and EndTime "2", the range is 2024-08-01 to 2024-10-31.
                    BeginTime = Time.AddMonths(3 * (Convert.ToInt32(EndTime) - 1)).ToString(Format);
                    EndTime = Convert.ToDateTime(BeginTime).AddMonths(3).AddDays(-1).ToString(Format);
                }
                catch (Exception)
                {
                    EndTime = "1";
                    GetDateFormat(BeginTime, (GetDateEnum.CustomQuarter), Format, ref BeginTime, ref EndTime);
                }
            }
            else if (Type == GetDateEnum.Year)
            {
                //本年
                BeginTime = Convert.ToDateTime(Time.ToString("yyyy年")).ToString(Format);
                EndTime = Convert.ToDateTime(Time.AddYears(1).ToString("yyyy年")).AddDays(-1).ToString(Format);
            }
            else if (Type == GetDateEnum.UpYear)
            {
                //上一年
                BeginTime = Convert.ToDateTime(Time.AddYears(-1).ToString("yyyy年")).ToString(Format);
                EndTime = Convert.ToDateTime(Time.ToString("yyyy年")).AddDays(-1).ToString(Format);
            }
            else if (Type == GetDateEnum.CustomYear)
            {
                //自定义年
                try
                {
                    Time = Convert.ToDateTime(Time.ToString("yyyy年"));
                    // A count of "1" gives this year, January 1 to December 31, and "2" gives the
                    // following year.
                    BeginTime = Time.AddYears(Convert.ToInt32(EndTime) - 1).ToString(Format);
                    EndTime = Convert.ToDateTime(BeginTime).AddYears(1).AddDays(-1).ToString(Format);
                }
                catch (Exception)
                {
                    EndTime = "1";
                    GetDateFormat(BeginTime, (GetDateEnum.CustomYear), Format, ref BeginTime, ref EndTime);
                }
            }
        }

        /// <summary>
        /// Selects the branch in the five-argument GetDateFormat. The Custom members expect the
        /// count in the EndTime argument.
        /// </summary>
        public enum GetDateEnum
        {
            Day,           //今日
            UpDay,           //上一天
            CustomDay,           //自定义日
            Week,           //本周
            UpWeek,           //上一周
            ReduceSevenDay,           //前7天
            SevenDay,           //7天
            Month,           //本月
            MonthDay,           //天
            UpMonth,           //上个月
            CustomMonth,           //自定义月
            Quarter,           //本季度
            UpQuarter,           //上一季度
            CustomQuarter,           //自定义季度
            Year,           //本年
            UpYear,           //上一年
            CustomYear           //自定义年
        }
    }
}
