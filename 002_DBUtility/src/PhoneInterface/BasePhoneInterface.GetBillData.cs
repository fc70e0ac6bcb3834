/*
 * Turns a report type ("月报表查询" or "日报表查询") plus a month or season selector into bill query inputs:
 * GetBillData shifts a date range, GetDay works out the day count that is passed with the shifted
 * end date to GetLastDate, and GetColl picks the SQL text. The SQL from GetColl expects the caller
 * to bind @SubscriberNbr, and also @Time for the single-day case. GetMoreLikes builds an OR-ed
 * LIKE filter from a '$'-separated list. The methods share no state.
 */
using System;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// Both dates are in/out. Convert.ToInt32 throws FormatException on non-numeric Month or
        /// Season text. Any other ReportType leaves both dates unchanged.
        /// </summary>
        public void GetBillData(string ReportType, string Season, string Month, ref DateTime begindate, ref DateTime enddate)
        {
            if (ReportType == "月报表查询")
            {
                // The original begindate is kept in enddate before begindate is moved, so both
                // shifts start from the same date.
                enddate = begindate;
                // With Month "3", begindate moves forward one month and enddate forward two. With
                // Month "1", begindate moves back one month and enddate stays in the same month.
                begindate = begindate.AddMonths(Convert.ToInt32(Month) - 2);
                enddate = enddate.AddMonths(Convert.ToInt32(Month) - 1);
                enddate = GetLastDate(ref enddate, GetDay(enddate));
            }
            else if (ReportType == "日报表查询")
            {
                // Season "1" leaves begindate unchanged and sets enddate one month before it.
                if (Season == "1")
                {
                    enddate = begindate.AddMonths(-1);
                    enddate = GetLastDate(ref enddate, GetDay(enddate));
                }
                else
                {
                    enddate = begindate;
                    // With Season "3", begindate moves back two months and enddate back one month
                    // (-(3-1)+1).
                    begindate = begindate.AddMonths(-1 * (Convert.ToInt32(Season) - 1));
                    enddate = enddate.AddMonths(-1 * (Convert.ToInt32(Season) - 1) + 1);
                    enddate = GetLastDate(ref enddate, GetDay(enddate));
                }
            }
        }

        /// <summary>
        /// Returns 3 for any day except Friday. On a Friday it returns 1 or 2 depending on the day
        /// of the month.
        /// </summary>
        public int GetDay(DateTime begindate)
        {
            int Week = (int)begindate.DayOfWeek;
            int Daynumber = 7;

            // The DayOfWeek casts run from 0 to 6, so this test passes for every date.
            if (Week == 6 || Week == 0 || Week == 1 || Week == 2 || Week == 3 || Week == 4 || Week == 5)
            {
                Daynumber = 3;
            }
            if (Week == 5)
            {
                int Day = begindate.Day;
                // Day is at most 31, so Day % 100 != 0 always holds here. A Friday the 8th gives
                // 1, and a Friday the 9th gives 2.
                if ((Day % 4 == 0 && Day % 100 != 0) || Day % 400 == 0)
                {
                    Daynumber = 1;
                }
                else
                {
                    Daynumber = 2;
                }
            }
            return Daynumber;
        }

        /// <summary>
        /// Returns an empty string for any ReportType, Month or Season value that no branch
        /// matches.
        /// </summary>
        public string GetColl(string ReportType, string Season, string Month, string SelectType)
        {
            string strWhere = "";

            if (ReportType == "月报表查询")
            {
                string ceil = "";
                string goods = "";
                // When SelectType is not "flow", ceil and goods stay empty and are formatted into
                // the select list as they are.
                if (SelectType == "flow")
                {
                    ceil = "sum(OutPocketData) as OutPocketData";
                    goods = "OutPocketData";
                }
                switch (Month)
                {
                    // Month n from 2 to 12 reads the table of calendar month n-1. Month "1" and
                    // Month "5" both read PhoneBill_April.
                    case "1":
                        strWhere = string.Format(@" select Time,{0},{1}  from [PhoneBill_April] where SubscriberNbr=@SubscriberNbr group by Time order by Time", ceil, goods);
                        break;
                    case "2":
                        strWhere = string.Format(@" select Time,{0},{1}   from [PhoneBill_January] where SubscriberNbr=@SubscriberNbr group by Time order by Time", ceil, goods);
                        break;
                    case "3":
                        strWhere = string.Format(@" select Time,{0},{1}  from [PhoneBill_February] where SubscriberNbr=@SubscriberNbr group by Time order by Time", ceil, goods);
                        break;
                    case "4":
                        strWhere = string.Format(@" select Time,{0},{1}  from [PhoneBill_March] where SubscriberNbr=@SubscriberNbr group by Time order by Time", ceil, goods);
                        break;
                    case "5":
                        strWhere = string.Format(@" select Time,{0},{1}  from [PhoneBill_April] where SubscriberNbr=@SubscriberNbr group by Time order by Time", ceil, goods);
                        break;
                    case "6":
                        strWhere = string.Format(@" select Time,{0},{1}  from [PhoneBill_May] where SubscriberNbr=@SubscriberNbr group by Time order by Time", ceil, goods);
                        break;
                    case "7":
                        strWhere = string.Format(@" select Time,{0},{1}  from [PhoneBill_June] where SubscriberNbr=@SubscriberNbr group by Time order by Time", ceil, goods);
                        break;
                    case "8":
                        strWhere = string.Format(@" select Time,{0},{1}  from [PhoneBill_July] where SubscriberNbr=@SubscriberNbr group by Time order by Time", ceil, goods);
                        break;
                    case "9":
                        strWhere = string.Format(@" select Time,{0},{1}  from [PhoneBill_August] where SubscriberNbr=@SubscriberNbr group by Time order by Time", ceil, goods);
                        break;
                    case "10":
                        strWhere = string.Format(@" select Time,{0},{1}  from [PhoneBill_September] where SubscriberNbr=@SubscriberNbr group by Time order by Time", ceil, goods);
                        break;
                    case "11":
                        strWhere = string.Format(@" select Time,{0},{1}  from [PhoneBill_October] where SubscriberNbr=@SubscriberNbr group by Time order by Time", ceil, goods);
                        break;
                    case "12":
                        strWhere = string.Format(@" select Time,{0},{1}  from [PhoneBill_November] where SubscriberNbr=@SubscriberNbr group by Time order by Time", ceil, goods);
                        break;
                    default:
                        break;
                }
            }
            else if (ReportType == "日报表查询")
            {
                switch (Season)
                {
                    // Season "1" sums one day's figures for the @Time value. Seasons "2" to "4"
                    // return the same per-row listing ordered by Time.
                    case "1":
                        if (SelectType == "flow")
                        {
                            strWhere = @" select sum(OutPocketData) as OutPocketData from PhoneBillDay Where SubscriberNbr = @SubscriberNbr and Time = @Time ";
                        }
                        else
                        {
                            strWhere = @" select sum(VoiceFee) as VoiceFee,sum(Fee) as fee from PhoneBillDay Where SubscriberNbr = @SubscriberNbr and Time = @Time  ";
                        }
                        break;
                    case "2":
                        if (SelectType == "flow")
                        {
                            strWhere = @" select Time,OutPocketData  from PhoneBillDay Where SubscriberNbr = @SubscriberNbr  order by Time ";
                        }
                        else
                        {
                            strWhere = @" select Time,VoiceFee,Fee  from PhoneBillDay Where SubscriberNbr = @SubscriberNbr  order by Time ";
                        }
                        break;
                    case "3":
                        if (SelectType == "flow")
                        {
                            strWhere = @" select Time,OutPocketData  from PhoneBillDay Where SubscriberNbr = @SubscriberNbr  order by Time ";
                        }
                        else
                        {
                            strWhere = @" select Time,VoiceFee,Fee  from PhoneBillDay Where SubscriberNbr = @SubscriberNbr  order by Time ";
                        }
                        break;
                    case "4":
                        if (SelectType == "flow")
                        {
                            strWhere = @" select Time,OutPocketData  from PhoneBillDay Where SubscriberNbr = @SubscriberNbr  order by Time ";
                        }
                        else
                        {
                            strWhere = @" select Time,VoiceFee,Fee  from PhoneBillDay Where SubscriberNbr = @SubscriberNbr  order by Time ";
                        }
                        break;
                    default:
                        break;
                }
            }
            else
            {
                if (SelectType == "flow")
                {
                    // Both branches produce an empty string.
                    strWhere = string.Format(@"");
                }
                else
                {
                    strWhere = string.Format(@"");
                }
            }

            return strWhere;
        }

        /// <summary>
        /// Same as the three-argument overload, with nothing placed before the opening parenthesis.
        /// </summary>
        public string GetMoreLikes(string ColumnName, string Mores)
        {
            return GetMoreLikes("", ColumnName, Mores);
        }

        /// <summary>
        /// Builds "W  (   [col] like '%a%' or   [col] like '%b%' )" from Mores "a$b". If Mores is
        /// null, empty or whitespace, the result is an empty string and W is dropped.
        /// </summary>
        public string GetMoreLikes(string W, string ColumnName, string Mores)
        {
            string strWhere = "";
            if (string.IsNullOrWhiteSpace(Mores) == false)
            {
                string Moress = Mores;
                char[] split = new char[1];
                split[0] = '$';
                // An empty segment, such as the one after a trailing '$', becomes like '%%'.
                string[] strWheres = Moress.Split(split);
                strWhere = strWhere + W + "  (  ";

                foreach (string item in strWheres)
                {
                    string[] temp = new string[7];
                    temp[0] = strWhere;
                    temp[1] = " [";
                    // Closing brackets are doubled so the column name stays inside its [ ]
                    // quoting. Single quotes in each item are doubled for the same reason inside
                    // the string literal.
                    temp[2] = ColumnName == null ? null : ColumnName.Replace("]", "]]");
                    temp[3] = "] like '%";
                    temp[4] = item.Replace("'", "''");
                    temp[5] = "%' or  ";
                    strWhere = string.Concat(temp);
                }
                string Strings2 = strWhere;
                char[] split2 = new char[3];
                split2[0] = ' ';
                split2[1] = 'r';
                split2[2] = 'o';
                char[] spli3 = split2;
                // Trimming the characters ' ', 'r' and 'o' from the end removes the final " or  ".
                // It stops at the closing quote of the last pattern, so the pattern text itself is
                // never cut.
                strWhere = Strings2.TrimEnd(spli3);
                strWhere = strWhere + " )";
            }
            return strWhere;
        }
    }
}
