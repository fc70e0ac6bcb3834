/*
 * Builds an attendance sign-in summary for one month and returns one page of it. The employee,
 * month and team arguments become quote-escaped filter fragments. The month text gives a year and
 * month number, and the month's day count picks several SQL fragments. Employee rows are loaded
 * and reshaped through a helper, and a setup statement with one fragment per day is run. Then
 * every row and day is walked: each day cell is rewritten from its two sign marks, counters are
 * tallied, and one statement per row is sent. Finally the stored rows are counted into count, the
 * requested page is read and a closing statement runs, all on the database named by DBName.
 */
using System;
using System.Data;
using System.Text;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        #region "考勤签到统计"
        /// <summary>
        /// 考勤签到统计
        /// </summary>
        /// <param name="month"></param>
        /// <param name="employeeid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <param name="teamid"></param>
        /// <returns></returns>
        public override DataTable GetKaoQianCountList(string month, string employeeid, int pagesize, int page, ref int count, string teamid, string DBName)
        {
            // EmployeeDt receives the raw query result and ReturnDt the reshaped table that the
            // per-row loop walks; both are replaced before use.
            DataTable EmployeeDt = new DataTable();
            DataTable ReturnDt = new DataTable();
            // holidaySysid, holidayImpor1 and holidayImpor2 stay empty unless the month's day
            // count matches one of three looked-up values; holidayImpor4 is rebuilt per row
            // further down.
            string holidaySysid = "";
            string holidayImpor1 = "";
            string holidayImpor2 = "";
            string holidayImpor4 = "";
            // holidayImpor holds the month filter and holidayImporType the employee and team
            // filters; both are formatted into the employee query, so an empty string means that
            // filter is absent.
            string holidayImpor = "";
            string holidayImporType = "";
            // The emptiness flag is 1 for a null or empty value and 0 otherwise, and the filter is
            // added only when it equals the looked-up value; single quotes are doubled so the
            // value stays inside its SQL string literal, for example ab'c becomes ab''c.
            if ((string.IsNullOrEmpty(employeeid) ? 1 : 0) == IntLookup.GetInt(100180))
            {
                // The employee filter is assigned rather than appended, so it forms the base that
                // the team filter extends.
                holidayImporType = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(601322), (employeeid ?? "").Replace("'", "''"), LiteralStrings.GetString(7386));
            }
            if ((string.IsNullOrEmpty(month) ? 1 : 0) == IntLookup.GetInt(100184))
            {
                holidayImpor = FilterAppender.AppendCondition(holidayImpor, LiteralStrings.GetString(601355), (month ?? "").Replace("'", "''"), LiteralStrings.GetString(7386));
            }
            // Appends to holidayImporType, so when the employee filter was skipped the team
            // condition is appended to an empty string.
            if ((string.IsNullOrEmpty(teamid) ? 1 : 0) == IntLookup.GetInt(100188))
            {
                holidayImporType = FilterAppender.AppendCondition(holidayImporType, LiteralStrings.GetString(601448), (teamid ?? "").Replace("'", "''"), LiteralStrings.GetString(90400));
            }

            // month must be non-null here even though the filter step tolerated null, because
            // ToString on null throws NullReferenceException; its text must also split into enough
            // parts for both indexes used below.
            string monthText = month.ToString();
            // The separator array's size, slot and character code all come from lookups, and the
            // month text is split on it.
            char[] monthSeparator = Support.CharArrayFactory.CreateArray(IntLookup.GetInt(100192));
            monthSeparator[IntLookup.GetInt(100196)] = (char)IntLookup.GetInt(100200);
            string[] monthSplit = monthText.Split(monthSeparator);

            // Both parts go through the shared int converter; if they do not form a valid year and
            // month, GetDaysInMonth throws ArgumentOutOfRangeException.
            int year = Support.SingletonHolder1065.ToInt(monthSplit[IntLookup.GetInt(100204)]);
            int monthNo = Support.SingletonHolder1065.ToInt(monthSplit[IntLookup.GetInt(100208)]);
            // Days are counted with the current thread culture's calendar, so the same month text
            // can give a different count under a non-Gregorian culture.
            int dayCount = System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetDaysInMonth(year, monthNo);
            // Each of three looked-up day counts selects its own trio of fragments; a count
            // matching none leaves all three empty, which later switches the per-row statement to
            // its alternate opening.
            if (dayCount == IntLookup.GetInt(100212))
            {
                holidaySysid = LiteralStrings.GetString(601612);
                holidayImpor1 = LiteralStrings.GetString(601703);
                holidayImpor2 = LiteralStrings.GetString(601818);
            }
            else if (dayCount == IntLookup.GetInt(100216))
            {
                holidaySysid = LiteralStrings.GetString(601930);
                holidayImpor1 = LiteralStrings.GetString(601979);
                holidayImpor2 = LiteralStrings.GetString(602087);
            }
            else if (dayCount == IntLookup.GetInt(100220))
            {
                holidaySysid = LiteralStrings.GetString(602098);
                holidayImpor1 = LiteralStrings.GetString(602236);
                holidayImpor2 = LiteralStrings.GetString(602406);
            }
            DataTable ResultDt = new DataTable();
            // The employee query is assembled from fixed fragments with holidaySysid and
            // holidayImpor1 spliced in, and it ends with a format string whose two placeholders
            // take the filters.
            StringBuilder sql = new StringBuilder();
            sql.Append(LiteralStrings.GetString(602571));
            sql.Append(LiteralStrings.GetString(602937));
            sql.Append(LiteralStrings.GetString(603297));
            sql.Append(LiteralStrings.GetString(603523));
            sql.Append(string.Concat(LiteralStrings.GetString(603791), holidaySysid));
            sql.Append(LiteralStrings.GetString(603888));
            sql.Append(LiteralStrings.GetString(604044));
            sql.Append(LiteralStrings.GetString(604206));
            sql.Append(LiteralStrings.GetString(604321));
            sql.Append(LiteralStrings.GetString(604436));
            sql.Append(LiteralStrings.GetString(604553));
            sql.Append(LiteralStrings.GetString(604664));
            sql.Append(LiteralStrings.GetString(604777));
            sql.Append(LiteralStrings.GetString(604915));
            sql.Append(LiteralStrings.GetString(605083));
            sql.Append(LiteralStrings.GetString(605255));
            sql.Append(LiteralStrings.GetString(605429));
            sql.Append(LiteralStrings.GetString(605599));
            sql.Append(string.Concat(LiteralStrings.GetString(605771), holidayImpor1));
            // holidayImpor fills placeholder {0} and holidayImporType fills {1}; as format
            // arguments, their contents are inserted as text and are not parsed as format items.
            sql.AppendFormat(LiteralStrings.GetString(605812), holidayImpor, holidayImporType);
            // Takes one table from the returned DataSet at a looked-up index.
            EmployeeDt = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), sql.ToString()).Tables[IntLookup.GetInt(100224)];
            // The helper receives this instance, the raw table and three literal names. The column
            // named by the first literal is later tested for emptiness before a row's statement is
            // sent.
            ReturnDt = Support.SingletonSentinel030.Invoke(this, EmployeeDt, LiteralStrings.GetString(611942), LiteralStrings.GetString(611963), LiteralStrings.GetString(611972));

            StringBuilder statSql = new StringBuilder();
            // The check query returns one string through the helper, which takes a looked-up
            // argument. The extra statement runs before setup only when that string equals the
            // literal that also serves as a sign mark below.
            string checkQuery = LiteralStrings.GetString(611983);
            string checkResult = Support.DuskyOutpost.Invoke(ConnectionFactory.GetDbHelper(DBName), checkQuery, IntLookup.GetInt(100228));
            if (string.Equals(checkResult, LiteralStrings.GetString(913)))
            {
                statSql = new StringBuilder();
                statSql.Append(LiteralStrings.GetString(612123));
                // This statement runs through ProcedureInvoker, while setup and per-row statements
                // go through DbExecutor; the same text runs again through DbExecutor just before
                // returning.
                ProcedureInvoker.Execute(ConnectionFactory.GetDbHelper(DBName), statSql.ToString());
            }
            // The setup statement is built from fixed fragments around one fragment per day, so
            // its shape depends on dayCount.
            statSql = new StringBuilder();
            statSql.Append(LiteralStrings.GetString(612198));
            statSql.Append(LiteralStrings.GetString(612279));
            statSql.Append(LiteralStrings.GetString(612354));
            statSql.Append(LiteralStrings.GetString(612415));
            // Loops while the flag for i exceeding dayCount equals the looked-up value, stepping i
            // by a looked-up amount; each day number is turned into text by the same converter
            // used for day columns below.
            for (int i = IntLookup.GetInt(100244); (i > dayCount ? 1 : 0) == IntLookup.GetInt(100252); i += IntLookup.GetInt(100248))
            {
                statSql.Append(ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(612472), Support.SingletonHolder0116.ToStringFromRef(ref i), LiteralStrings.GetString(612479)));
            }
            statSql.Append(LiteralStrings.GetString(612516));
            statSql.Append(LiteralStrings.GetString(612575));
            statSql.Append(LiteralStrings.GetString(612632));
            statSql.Append(LiteralStrings.GetString(612685));
            statSql.Append(LiteralStrings.GetString(612744));
            statSql.Append(LiteralStrings.GetString(612801));
            // Executed once per call, before any row of ReturnDt is processed.
            DbExecutor.Execute(ConnectionFactory.GetDbHelper(DBName), statSql.ToString());

            // Walks ReturnDt by index; the step comes from a lookup, and Rows.Count is re-read on
            // each pass.
            int rowIndex = IntLookup.GetInt(100272);
            while (rowIndex < ReturnDt.Rows.Count)
            {
                DataRow row = ReturnDt.Rows[rowIndex];
                // The counters reset for each row from looked-up starting values. firstMarkDays,
                // secondMarkDays and otherDays are doubles and missingMarks is an int, all raised
                // by the mark rules below; reservedCountA and reservedCountB keep their starting
                // values in this loop.
                double firstMarkDays = IntLookup.GetDouble(100276);
                double secondMarkDays = IntLookup.GetDouble(100284);
                int missingMarks = IntLookup.GetInt(100292);
                int reservedCountA = IntLookup.GetInt(100296);
                int reservedCountB = IntLookup.GetInt(100300);
                double otherDays = IntLookup.GetDouble(100304);
                int day = IntLookup.GetInt(100312);
                // The day loop uses the same flag comparison as the setup loop and advances by a
                // looked-up step at the end of its body, including for skipped days.
                while ((day > dayCount ? 1 : 0) == IntLookup.GetInt(100504))
                {
                    string dayColumn = "";
                    // Days below a looked-up threshold get a literal prefix before their number.
                    // The result must name a column of ReturnDt, or the DataRow read and write
                    // throw.
                    if (day < IntLookup.GetInt(100316))
                    {
                        dayColumn = string.Concat(LiteralStrings.GetString(70850), Support.SingletonHolder0116.ToStringFromRef(ref day));
                    }
                    else
                    {
                        dayColumn = Support.SingletonHolder0116.ToStringFromRef(ref day);
                    }
                    // A day is processed only when the ifdatecount result for this month and day
                    // column does not contain the column name; otherwise its cell and counters are
                    // left as they are.
                    if (!this.ifdatecount(ConditionBuilder.BuildSelectSql(month, LiteralStrings.GetString(6467), dayColumn), DBName).Contains(dayColumn))
                    {
                        // Today's date is formatted with a literal pattern and split, and the part
                        // at a looked-up index is compared as a number with the day.
                        DateTime now = DateTime.Now;
                        string today = Support.SingletonSentinel141.Format(ref now, LiteralStrings.GetString(613084));
                        char[] dateSeparator = Support.CharArrayFactory.CreateArray(IntLookup.GetInt(100320));
                        dateSeparator[IntLookup.GetInt(100324)] = (char)IntLookup.GetInt(100328);
                        string[] todayParts = today.Split(dateSeparator);
                        string todayDay = todayParts[IntLookup.GetInt(100332)];
                        // For the current month or a later one, days below today's parsed part are
                        // blanked without being counted, while earlier months and the other days
                        // fall through to the mark rules. For example, in the current month with a
                        // parsed part of 15, day 10 is blanked and day 20 is evaluated.
                        if ((year > now.Year || (year == now.Year && monthNo >= now.Month)) && Support.SingletonHolder1065.ToInt(todayDay) > Support.SingletonHolder1065.ToInt(Support.SingletonHolder0116.ToStringFromRef(ref day)))
                        {
                            Support.InstanceHolder125.SetColumnValue(row, dayColumn, "");
                        }
                        else
                        {
                            // The trimmed text is compared. A cell equal to the literal also used
                            // as the day-column prefix is rewritten and counted in otherDays.
                            string cellText = GetTrimmedCell(row, dayColumn);
                            if (string.Equals(cellText, LiteralStrings.GetString(70850)))
                            {
                                Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613103));
                                otherDays += IntLookup.GetDouble(100336);
                            }
                            else if (cellText.Contains(LiteralStrings.GetString(10884)))
                            {
                                char[] halfSeparator = Support.CharArrayFactory.CreateArray(IntLookup.GetInt(100344));
                                halfSeparator[IntLookup.GetInt(100348)] = (char)IntLookup.GetInt(100352);
                                string[] halves = cellText.Split(halfSeparator);
                                string firstHalf = halves[IntLookup.GetInt(100356)];
                                char[] firstSeparator = Support.CharArrayFactory.CreateArray(IntLookup.GetInt(100360));
                                firstSeparator[IntLookup.GetInt(100364)] = (char)IntLookup.GetInt(100368);
                                string[] firstParts = firstHalf.Split(firstSeparator);
                                string firstMark = firstParts[IntLookup.GetInt(100372)];
                                string secondHalf = halves[IntLookup.GetInt(100380)];
                                char[] secondSeparator = Support.CharArrayFactory.CreateArray(IntLookup.GetInt(100384));
                                secondSeparator[IntLookup.GetInt(100388)] = (char)IntLookup.GetInt(100392);
                                string[] secondParts = secondHalf.Split(secondSeparator);
                                string secondMark = secondParts[IntLookup.GetInt(100396)];
                                // Decision table on the pair: each recognised combination writes a
                                // display literal into the cell and adds to exactly one counter. A
                                // combination matching no branch leaves the cell and all counters
                                // unchanged.
                                if (string.Equals(firstMark, LiteralStrings.GetString(70850)))
                                {
                                    if (string.Equals(secondMark, LiteralStrings.GetString(70850)))
                                    {
                                        Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613106));
                                        firstMarkDays += IntLookup.GetDouble(100404);
                                    }
                                    else if (string.Equals(secondMark, LiteralStrings.GetString(913)))
                                    {
                                        Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613109));
                                        secondMarkDays += IntLookup.GetDouble(100412);
                                    }
                                    else if (string.Equals(secondMark, LiteralStrings.GetString(71442)))
                                    {
                                        Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613103));
                                        otherDays += IntLookup.GetDouble(100420);
                                    }
                                    else if (string.Equals(secondMark, LiteralStrings.GetString(498496)))
                                    {
                                        Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613103));
                                        otherDays += IntLookup.GetDouble(100428);
                                    }
                                }
                                else if (string.Equals(firstMark, LiteralStrings.GetString(913)))
                                {
                                    // When firstMark is the literal also used by the check step,
                                    // the first two secondMark cases both write the same literal
                                    // and add to missingMarks.
                                    if (string.Equals(secondMark, LiteralStrings.GetString(70850)))
                                    {
                                        Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613114));
                                        missingMarks += IntLookup.GetInt(100436);
                                    }
                                    else if (string.Equals(secondMark, LiteralStrings.GetString(913)))
                                    {
                                        Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613114));
                                        missingMarks += IntLookup.GetInt(100440);
                                    }
                                    else if (string.Equals(secondMark, LiteralStrings.GetString(71442)))
                                    {
                                        Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613103));
                                        otherDays += IntLookup.GetDouble(100444);
                                    }
                                    else if (string.Equals(secondMark, LiteralStrings.GetString(498496)))
                                    {
                                        Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613103));
                                        otherDays += IntLookup.GetDouble(100452);
                                    }
                                }
                                else if (string.Equals(firstMark, LiteralStrings.GetString(71442)))
                                {
                                    // For this firstMark, three secondMark cases add to otherDays
                                    // and the last adds to secondMarkDays, all writing the same
                                    // literal.
                                    if (string.Equals(secondMark, LiteralStrings.GetString(70850)))
                                    {
                                        Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613103));
                                        otherDays += IntLookup.GetDouble(100460);
                                    }
                                    else if (string.Equals(secondMark, LiteralStrings.GetString(913)))
                                    {
                                        Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613103));
                                        otherDays += IntLookup.GetDouble(100468);
                                    }
                                    else if (string.Equals(secondMark, LiteralStrings.GetString(71442)))
                                    {
                                        Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613103));
                                        otherDays += IntLookup.GetDouble(100476);
                                    }
                                    else if (string.Equals(secondMark, LiteralStrings.GetString(498496)))
                                    {
                                        Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613103));
                                        secondMarkDays += IntLookup.GetDouble(100484);
                                    }
                                }
                                else if (string.Equals(firstMark, LiteralStrings.GetString(498496)))
                                {
                                    Support.InstanceHolder125.SetColumnValue(row, dayColumn, LiteralStrings.GetString(613103));
                                    secondMarkDays += IntLookup.GetDouble(100492);
                                }
                            }
                        }
                    }
                    day += IntLookup.GetInt(100500);
                }
                // A row whose named column trims to empty gets no statement, though its day cells
                // may already have been rewritten above.
                if (!string.Equals(GetTrimmedCell(row, LiteralStrings.GetString(611942)), ""))
                {
                    // holidayImpor4 is declared outside the row loop, so when dayCount matches
                    // none of these values it keeps what an earlier row set, or stays empty.
                    if (dayCount == IntLookup.GetInt(100508))
                    {
                        // The three branches join escaped row cells between literal separators and
                        // differ only in how many cells they use: two, one and three respectively.
                        string[] conditionParts = StringArrayFactory.CreateArray(IntLookup.GetInt(100512));
                        conditionParts[IntLookup.GetInt(100516)] = LiteralStrings.GetString(11648);
                        conditionParts[IntLookup.GetInt(100520)] = GetTrimmedCell(row, LiteralStrings.GetString(613119)).Replace("'", "''");
                        conditionParts[IntLookup.GetInt(100524)] = LiteralStrings.GetString(190214);
                        conditionParts[IntLookup.GetInt(100528)] = GetTrimmedCell(row, LiteralStrings.GetString(613124)).Replace("'", "''");
                        conditionParts[IntLookup.GetInt(100532)] = LiteralStrings.GetString(1928);
                        holidayImpor4 = string.Concat(conditionParts);
                    }
                    else if (dayCount == IntLookup.GetInt(100536))
                    {
                        holidayImpor4 = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(11648), GetTrimmedCell(row, LiteralStrings.GetString(613119)).Replace("'", "''"), LiteralStrings.GetString(1928));
                    }
                    else if (dayCount == IntLookup.GetInt(100540))
                    {
                        string[] conditionParts = StringArrayFactory.CreateArray(IntLookup.GetInt(100544));
                        conditionParts[IntLookup.GetInt(100548)] = LiteralStrings.GetString(11648);
                        conditionParts[IntLookup.GetInt(100552)] = GetTrimmedCell(row, LiteralStrings.GetString(613119)).Replace("'", "''");
                        conditionParts[IntLookup.GetInt(100556)] = LiteralStrings.GetString(190214);
                        conditionParts[IntLookup.GetInt(100560)] = GetTrimmedCell(row, LiteralStrings.GetString(613124)).Replace("'", "''");
                        conditionParts[IntLookup.GetInt(100564)] = LiteralStrings.GetString(190214);
                        conditionParts[IntLookup.GetInt(100568)] = GetTrimmedCell(row, LiteralStrings.GetString(613129)).Replace("'", "''");
                        conditionParts[IntLookup.GetInt(100572)] = LiteralStrings.GetString(1928);
                        holidayImpor4 = string.Concat(conditionParts);
                    }
                    statSql = new StringBuilder();
                    // The statement's opening depends on holidayImpor2, which is non-empty only
                    // when dayCount matched one of the three values earlier.
                    if (string.IsNullOrEmpty(holidayImpor2))
                    {
                        statSql.Append(LiteralStrings.GetString(613139));
                    }
                    else
                    {
                        statSql.Append(ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(613599), holidayImpor2, LiteralStrings.GetString(613923)));
                    }
                    // Each call appends two escaped cells from the row; the order of these calls
                    // and the single-cell appends fixes the order of values in the statement.
                    AppendColumnPair(statSql, row, 100576, 611942, 614063);
                    AppendColumnPair(statSql, row, 100600, 613134, 614088);
                    statSql.Append(ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(11648), GetTrimmedCell(row, LiteralStrings.GetString(614093)).Replace("'", "''"), LiteralStrings.GetString(7391)));
                    AppendColumnPair(statSql, row, 100624, 614098, 614103);
                    AppendColumnPair(statSql, row, 100648, 614108, 614113);
                    AppendColumnPair(statSql, row, 100672, 614118, 614123);
                    AppendColumnPair(statSql, row, 100696, 614128, 4005);
                    AppendColumnPair(statSql, row, 100720, 4433, 614133);
                    AppendColumnPair(statSql, row, 100744, 614138, 614143);
                    AppendColumnPair(statSql, row, 100768, 4397, 4185);
                    AppendColumnPair(statSql, row, 100792, 614148, 614153);
                    // This single cell is framed by different literals from those the pair helper
                    // uses.
                    statSql.Append(ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(614158), GetTrimmedCell(row, LiteralStrings.GetString(614165)).Replace("'", "''"), LiteralStrings.GetString(10934)));
                    AppendColumnPair(statSql, row, 100816, 4207, 5160);
                    AppendColumnPair(statSql, row, 100840, 614170, 614175);
                    AppendColumnPair(statSql, row, 100864, 614180, 614185);
                    // Counters are appended in the order secondMarkDays, missingMarks, otherDays,
                    // reservedCountA, reservedCountB, then firstMarkDays after a distinct
                    // separator. The non-empty branch puts holidayImpor4 between the two leading
                    // cells and the counters.
                    if (string.IsNullOrEmpty(holidayImpor4))
                    {
                        string[] totalParts = StringArrayFactory.CreateArray(IntLookup.GetInt(100888));
                        totalParts[IntLookup.GetInt(100892)] = LiteralStrings.GetString(11648);
                        totalParts[IntLookup.GetInt(100896)] = GetTrimmedCell(row, LiteralStrings.GetString(614190)).Replace("'", "''");
                        totalParts[IntLookup.GetInt(100900)] = LiteralStrings.GetString(190214);
                        totalParts[IntLookup.GetInt(100904)] = GetTrimmedCell(row, LiteralStrings.GetString(614195)).Replace("'", "''");
                        totalParts[IntLookup.GetInt(100908)] = LiteralStrings.GetString(190214);
                        // Doubles go through a shared formatting helper and ints through the
                        // converter used for day numbers.
                        totalParts[IntLookup.GetInt(100912)] = Support.SingletonHolder0232.FormatDouble(ref secondMarkDays);
                        totalParts[IntLookup.GetInt(100916)] = LiteralStrings.GetString(190214);
                        totalParts[IntLookup.GetInt(100920)] = Support.SingletonHolder0116.ToStringFromRef(ref missingMarks);
                        totalParts[IntLookup.GetInt(100924)] = LiteralStrings.GetString(190214);
                        totalParts[IntLookup.GetInt(100928)] = Support.SingletonHolder0232.FormatDouble(ref otherDays);
                        totalParts[IntLookup.GetInt(100932)] = LiteralStrings.GetString(190214);
                        totalParts[IntLookup.GetInt(100936)] = Support.SingletonHolder0116.ToStringFromRef(ref reservedCountA);
                        totalParts[IntLookup.GetInt(100940)] = LiteralStrings.GetString(190214);
                        totalParts[IntLookup.GetInt(100944)] = Support.SingletonHolder0116.ToStringFromRef(ref reservedCountB);
                        totalParts[IntLookup.GetInt(100948)] = LiteralStrings.GetString(388972);
                        totalParts[IntLookup.GetInt(100952)] = Support.SingletonHolder0232.FormatDouble(ref firstMarkDays);
                        totalParts[IntLookup.GetInt(100956)] = LiteralStrings.GetString(90400);
                        statSql.Append(string.Concat(totalParts));
                    }
                    else
                    {
                        string[] totalParts = StringArrayFactory.CreateArray(IntLookup.GetInt(100960));
                        totalParts[IntLookup.GetInt(100964)] = LiteralStrings.GetString(11648);
                        totalParts[IntLookup.GetInt(100968)] = GetTrimmedCell(row, LiteralStrings.GetString(614190)).Replace("'", "''");
                        totalParts[IntLookup.GetInt(100972)] = LiteralStrings.GetString(190214);
                        totalParts[IntLookup.GetInt(100976)] = GetTrimmedCell(row, LiteralStrings.GetString(614195)).Replace("'", "''");
                        totalParts[IntLookup.GetInt(100980)] = LiteralStrings.GetString(10934);
                        totalParts[IntLookup.GetInt(100984)] = holidayImpor4;
                        totalParts[IntLookup.GetInt(100988)] = LiteralStrings.GetString(374485);
                        totalParts[IntLookup.GetInt(100992)] = Support.SingletonHolder0232.FormatDouble(ref secondMarkDays);
                        totalParts[IntLookup.GetInt(100996)] = LiteralStrings.GetString(190214);
                        totalParts[IntLookup.GetInt(101000)] = Support.SingletonHolder0116.ToStringFromRef(ref missingMarks);
                        totalParts[IntLookup.GetInt(101004)] = LiteralStrings.GetString(190214);
                        totalParts[IntLookup.GetInt(101008)] = Support.SingletonHolder0232.FormatDouble(ref otherDays);
                        totalParts[IntLookup.GetInt(101012)] = LiteralStrings.GetString(190214);
                        totalParts[IntLookup.GetInt(101016)] = Support.SingletonHolder0116.ToStringFromRef(ref reservedCountA);
                        totalParts[IntLookup.GetInt(101020)] = LiteralStrings.GetString(190214);
                        totalParts[IntLookup.GetInt(101024)] = Support.SingletonHolder0116.ToStringFromRef(ref reservedCountB);
                        totalParts[IntLookup.GetInt(101028)] = LiteralStrings.GetString(388972);
                        totalParts[IntLookup.GetInt(101032)] = Support.SingletonHolder0232.FormatDouble(ref firstMarkDays);
                        totalParts[IntLookup.GetInt(101036)] = LiteralStrings.GetString(90400);
                        statSql.Append(string.Concat(totalParts));
                    }
                    // One statement runs per qualifying row. A throwing statement ends the call
                    // with later rows unprocessed and the closing statement not run.
                    DbExecutor.Execute(ConnectionFactory.GetDbHelper(DBName), statSql.ToString());
                }
                rowIndex += IntLookup.GetInt(101052);
            }
            // GetWorkDay's result is embedded in the page query between pagesize and page.
            int pagingValue = this.GetWorkDay(DBName);
            string pageSql = LiteralStrings.GetString(614200);
            // count is set to the number of rows the fixed count query returns, before the page
            // itself is read.
            ResultDt = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), pageSql).Tables[IntLookup.GetInt(101056)];
            count = ResultDt.Rows.Count;
            // pagesize, the workday value and page are integers turned into text, so they are
            // joined without quote escaping.
            string[] pageParts = StringArrayFactory.CreateArray(IntLookup.GetInt(101060));
            pageParts[IntLookup.GetInt(101064)] = LiteralStrings.GetString(614305);
            pageParts[IntLookup.GetInt(101068)] = Support.SingletonHolder0116.ToStringFromRef(ref pagesize);
            pageParts[IntLookup.GetInt(101072)] = LiteralStrings.GetString(614334);
            pageParts[IntLookup.GetInt(101076)] = Support.SingletonHolder0116.ToStringFromRef(ref pagingValue);
            pageParts[IntLookup.GetInt(101080)] = LiteralStrings.GetString(614502);
            pageParts[IntLookup.GetInt(101084)] = Support.SingletonHolder0116.ToStringFromRef(ref page);
            pageParts[IntLookup.GetInt(101088)] = LiteralStrings.GetString(614654);
            pageSql = string.Concat(pageParts);
            // The page result replaces the count query's table in ResultDt and is what the caller
            // receives.
            ResultDt = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), pageSql).Tables[IntLookup.GetInt(101092)];
            statSql = new StringBuilder();
            // Runs the same statement text as the conditional pre-setup step, this time
            // unconditionally and through DbExecutor.
            statSql.Append(LiteralStrings.GetString(612123));
            DbExecutor.Execute(ConnectionFactory.GetDbHelper(DBName), statSql.ToString());
            return ResultDt;
        }
        #endregion

        /// <summary>
        /// A DBNull cell yields an empty string, since its ToString is empty; a column name missing
        /// from the row makes the indexer throw ArgumentException.
        /// </summary>
        private static string GetTrimmedCell(DataRow row, string column)
        {
            return row[column].ToString().Trim();
        }

        /// <summary>
        /// keyBase names a block of lookups: keyBase gives the array size, and keyBase+4 to
        /// keyBase+20 in steps of 4 give the slots for the opening literal, first cell, separator,
        /// second cell and closing literal. For example, base 100576 reads 100576 to 100596, and
        /// each call's base is 24 above the last, so the blocks do not overlap.
        /// </summary>
        private static void AppendColumnPair(StringBuilder sql, DataRow row, int keyBase, int firstColumnId, int secondColumnId)
        {
            string[] parts = StringArrayFactory.CreateArray(IntLookup.GetInt(keyBase));
            parts[IntLookup.GetInt(keyBase + 4)] = LiteralStrings.GetString(11648);
            // Both cells are trimmed and have single quotes doubled before being joined.
            parts[IntLookup.GetInt(keyBase + 8)] = GetTrimmedCell(row, LiteralStrings.GetString(firstColumnId)).Replace("'", "''");
            parts[IntLookup.GetInt(keyBase + 12)] = LiteralStrings.GetString(190214);
            parts[IntLookup.GetInt(keyBase + 16)] = GetTrimmedCell(row, LiteralStrings.GetString(secondColumnId)).Replace("'", "''");
            parts[IntLookup.GetInt(keyBase + 20)] = LiteralStrings.GetString(7391);
            sql.Append(string.Concat(parts));
        }
    }
}
