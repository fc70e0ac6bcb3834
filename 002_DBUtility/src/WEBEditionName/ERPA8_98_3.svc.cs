/*
 * Builds a month grid from the database named by DBName, counts the day statuses found in it,
 * writes one statement per row, and returns one page of the result. All SQL text and all numeric
 * constants come from StringTable and IntConstants. The employee, month and team arguments become
 * filter fragments for a first query, and that query's table is turned into dtZhiBan by
 * SingletonSentinel030.Invoke. After a conditional statement and a per-day statement, each
 * dtZhiBan row is walked day by day: cells are rewritten and counters summed, then a statement
 * built from the row's cells and the counters is executed. A count query sets the ref count, a
 * paging query fills the returned table, and a closing statement runs last.
 */
using System;
using System.Data;
using System.Text;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// The result is the table read by the paging query near the end. count is overwritten with
        /// the number of rows that the count query returns. Every step uses the same helper, looked
        /// up by DBName, so all statements go to one database.
        /// </summary>
        public  override DataTable GetKaoQianCountList(string month, string employeeid, int pagesize, int page, ref int count, string teamid, string DBName)
        {
            DataTable dtKaoQian = new DataTable();
            DataTable dtZhiBan = new DataTable();
            // These three ordering fragments are set only when the day count of the month matches
            // one of three constants. Otherwise they stay empty, and orderbywangluo2 being empty
            // later selects a different statement prefix.
            string orderbyynwendu = "";
            string orderbywangluo = "";
            string orderbywangluo2 = "";
            // teamWhere is rebuilt for each row inside the loop below, from that row's cells.
            // teamid2 ends up holding the month filter, not the team filter.
            string teamWhere = "";
            string employeeWhere = "";
            string teamid2 = "";
            // The same test guards each of the three filters. The fragment is added only when the
            // emptiness flag (1 for null or empty, 0 otherwise) equals the table constant. Single
            // quotes in the value are doubled before it is embedded.
            if ((string.IsNullOrEmpty(employeeid) ? 1 : 0) == IntConstants.GetInt(57012))
            {
                employeeWhere = string.Concat(StringTable.GetString(601322), (employeeid ?? "").Replace("'", "''"), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(month) ? 1 : 0) == IntConstants.GetInt(57016))
            {
                // The month condition is appended to teamid2, while the team condition below is
                // appended to employeeWhere. Both are placed into the first query by the
                // AppendFormat call further down.
                teamid2 = SingletonHolder28.AppendCondition(teamid2, StringTable.GetString(601355), (month ?? "").Replace("'", "''"), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(teamid) ? 1 : 0) == IntConstants.GetInt(57020))
            {
                employeeWhere = SingletonHolder28.AppendCondition(employeeWhere, StringTable.GetString(601448), (teamid ?? "").Replace("'", "''"), StringTable.GetString(90400));
            }
            // month is dereferenced here with no null guard. A null month throws
            // NullReferenceException here, even though the filter code above tolerated null.
            string monthText = month.ToString();
            char[] monthSeparators = CharArrayFactory.CreateArray(IntConstants.GetInt(57024));
            monthSeparators[IntConstants.GetInt(57028)] = (char)IntConstants.GetInt(57032);
            // month is split on a single separator character, and two of its parts are read at
            // constant indexes. Too few parts makes the indexing throw.
            string[] str = monthText.Split(monthSeparators);
            int start = SingletonHolder1065.ParseInt(str[IntConstants.GetInt(57036)]);
            int end = SingletonHolder1065.ParseInt(str[IntConstants.GetInt(57040)]);
            // Calendar.GetDaysInMonth takes the first parsed value as the year and the second as
            // the month, using the current thread culture's calendar. For example, parts that
            // parse to 2024 and 2 give 29 under the Gregorian calendar. Values out of range throw
            // ArgumentOutOfRangeException.
            int days = System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetDaysInMonth(start, end);
            // Only these three day counts choose ordering fragments. The same three constants are
            // checked again below to decide how many cells make up teamWhere.
            if (days == IntConstants.GetInt(57044))
            {
                orderbyynwendu = StringTable.GetString(601612);
                orderbywangluo = StringTable.GetString(601703);
                orderbywangluo2 = StringTable.GetString(601818);
            }
            else if (days == IntConstants.GetInt(57048))
            {
                orderbyynwendu = StringTable.GetString(601930);
                orderbywangluo = StringTable.GetString(601979);
                orderbywangluo2 = StringTable.GetString(602087);
            }
            else if (days == IntConstants.GetInt(57052))
            {
                orderbyynwendu = StringTable.GetString(602098);
                orderbywangluo = StringTable.GetString(602236);
                orderbywangluo2 = StringTable.GetString(602406);
            }
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            // The first query is assembled purely from fixed fragments. The only spliced values
            // are orderbyynwendu, orderbywangluo and the two filter fragments.
            strSql.Append(StringTable.GetString(602571));
            strSql.Append(StringTable.GetString(602937));
            strSql.Append(StringTable.GetString(603297));
            strSql.Append(StringTable.GetString(603523));
            strSql.Append(SingletonHolder0104.Concat(StringTable.GetString(603791), orderbyynwendu));
            strSql.Append(StringTable.GetString(603888));
            strSql.Append(StringTable.GetString(604044));
            strSql.Append(StringTable.GetString(604206));
            strSql.Append(StringTable.GetString(604321));
            strSql.Append(StringTable.GetString(604436));
            strSql.Append(StringTable.GetString(604553));
            strSql.Append(StringTable.GetString(604664));
            strSql.Append(StringTable.GetString(604777));
            strSql.Append(StringTable.GetString(604915));
            strSql.Append(StringTable.GetString(605083));
            strSql.Append(StringTable.GetString(605255));
            strSql.Append(StringTable.GetString(605429));
            strSql.Append(StringTable.GetString(605599));
            strSql.Append(SingletonHolder0104.Concat(StringTable.GetString(605771), orderbywangluo));
            // AppendFormat puts teamid2 into the first placeholder and employeeWhere into the
            // second. Any brace in the format text other than those placeholders would make the
            // call throw FormatException.
            strSql.AppendFormat(StringTable.GetString(605812), teamid2, employeeWhere);
            // Only the table at the constant index of the returned DataSet is kept.
            dtKaoQian = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql.ToString()).Tables[IntConstants.GetInt(57056)];
            // The first query's rows are reshaped by Invoke, which receives this instance and
            // three keys. The first key is later read as a column of each dtZhiBan row to decide
            // whether that row produces a statement.
            dtZhiBan = SingletonSentinel030.Invoke(this, dtKaoQian, StringTable.GetString(611942), StringTable.GetString(611963), StringTable.GetString(611972));
            StringBuilder strSql1 = new StringBuilder();
            string settingSql = StringTable.GetString(611983);
            // A single setting value is read through DuskyOutpost.GetValue. The statement below
            // runs only when that value equals the table string.
            string setting = DuskyOutpost.GetValue(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), settingSql, IntConstants.GetInt(57060));
            if (string.Equals(setting, StringTable.GetString(913)))
            {
                strSql1 = new StringBuilder();
                strSql1.Append(StringTable.GetString(612123));
                // This is the same statement text that is always executed at the very end of the
                // method. Here it runs only when the setting matches, before any other statement
                // of this call.
                StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql1.ToString());
            }
            strSql1 = new StringBuilder();
            // This statement has a fixed head and tail. The loop between them contributes one
            // fragment per day number, with that number embedded.
            strSql1.Append(StringTable.GetString(612198));
            strSql1.Append(StringTable.GetString(612279));
            strSql1.Append(StringTable.GetString(612354));
            strSql1.Append(StringTable.GetString(612415));
            // The loop keeps going while the flag from comparing i with days equals the table
            // constant, stepping by another constant. The number of fragments therefore follows
            // the month's day count.
            for (int i = IntConstants.GetInt(57076); (i > days ? 1 : 0) == IntConstants.GetInt(57084); i += IntConstants.GetInt(57080))
            {
                strSql1.Append(string.Concat(StringTable.GetString(612472), SingletonHolder0116.ToStringFromRef(ref i), StringTable.GetString(612479)));
            }
            strSql1.Append(StringTable.GetString(612516));
            strSql1.Append(StringTable.GetString(612575));
            strSql1.Append(StringTable.GetString(612632));
            strSql1.Append(StringTable.GetString(612685));
            strSql1.Append(StringTable.GetString(612744));
            strSql1.Append(StringTable.GetString(612801));
            // The statement is executed with no result read. It runs before any row is processed.
            SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql1.ToString());
            int k = IntConstants.GetInt(57104);
            // Each dtZhiBan row is handled on its own. Its counters start again from the
            // constants, and at most one statement is executed for it.
            while (k < dtZhiBan.Rows.Count)
            {
                // These six accumulators are written, in a fixed order, into the totals part of
                // the row statement: effdays, wljz, zdqqyf, wlgwfj, wlfjbz, then days1.
                double days1 = IntConstants.GetDouble(57108);
                double effdays = IntConstants.GetDouble(57116);
                int wljz = IntConstants.GetInt(57124);
                int wlgwfj = IntConstants.GetInt(57128);
                int wlfjbz = IntConstants.GetInt(57132);
                double zdqqyf = IntConstants.GetDouble(57136);
                var row = dtZhiBan.Rows[k];
                // cell reads a column by name, converts it with ToString and trims it. A DBNull
                // value gives an empty string, and an unknown column name throws. sqlCell
                // additionally doubles single quotes, and every cell value placed into SQL below
                // passes through it.
                Func<string, string> cell = key => row[key].ToString().Trim();
                Func<string, string> sqlCell = key => (cell(key) ?? "").Replace("'", "''");
                int day = IntConstants.GetInt(57144);
                // The inner loop walks the day numbers of the month, using the same loop pattern
                // as the per-day statement above.
                while ((day > days ? 1 : 0) == IntConstants.GetInt(57336))
                {
                    string week = "";
                    // Day numbers below the constant get the table prefix. The resulting text is
                    // used both as the column key into the row and as the day part passed to
                    // ifdatecount.
                    if (day < IntConstants.GetInt(57148))
                    {
                        week = SingletonHolder0104.Concat(StringTable.GetString(70850), SingletonHolder0116.ToStringFromRef(ref day));
                    }
                    else
                    {
                        week = SingletonHolder0116.ToStringFromRef(ref day);
                    }
                    // ifdatecount is given the month and the day text joined by a separator. A day
                    // whose text appears in the returned result is skipped entirely: its cell and
                    // the counters stay unchanged.
                    if (!this.ifdatecount(string.Concat((month ?? "").Replace("'", "''"), StringTable.GetString(6467), week), DBName).Contains(week))
                    {
                        DateTime now = DateTime.Now;
                        // The current time is formatted with a table pattern and split, and one
                        // part is compared numerically with the day. Days where that part is
                        // greater have their cell blanked and add nothing to any counter.
                        string nowText = SingletonSentinel141.Format(ref now, StringTable.GetString(613084));
                        char[] nowSeparators = CharArrayFactory.CreateArray(IntConstants.GetInt(57152));
                        nowSeparators[IntConstants.GetInt(57156)] = (char)IntConstants.GetInt(57160);
                        string[] nowParts = nowText.Split(nowSeparators);
                        string nowPart = nowParts[IntConstants.GetInt(57164)];
                        // The day is turned into text and parsed back to an int, so the comparison
                        // is integer against integer, not string against string.
                        if (SingletonHolder1065.ParseInt(nowPart) > SingletonHolder1065.ParseInt(SingletonHolder0116.ToStringFromRef(ref day)))
                        {
                            InstanceHolder125.SetColumnValue(row, week, "");
                        }
                        else if (string.Equals(cell(week), StringTable.GetString(70850)))
                        {
                            InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613103));
                            zdqqyf += IntConstants.GetDouble(57168);
                        }
                        else if (cell(week).Contains(StringTable.GetString(10884)))
                        {
                            string value = cell(week);
                            char[] halfSeparators = CharArrayFactory.CreateArray(IntConstants.GetInt(57176));
                            halfSeparators[IntConstants.GetInt(57180)] = (char)IntConstants.GetInt(57184);
                            string[] halves = value.Split(halfSeparators);
                            string firstHalf = halves[IntConstants.GetInt(57188)];
                            char[] firstSeparators = CharArrayFactory.CreateArray(IntConstants.GetInt(57192));
                            firstSeparators[IntConstants.GetInt(57196)] = (char)IntConstants.GetInt(57200);
                            string[] firstParts = firstHalf.Split(firstSeparators);
                            string firstStatus = firstParts[IntConstants.GetInt(57204)];
                            string secondHalf = halves[IntConstants.GetInt(57212)];
                            char[] secondSeparators = CharArrayFactory.CreateArray(IntConstants.GetInt(57216));
                            secondSeparators[IntConstants.GetInt(57220)] = (char)IntConstants.GetInt(57224);
                            string[] secondParts = secondHalf.Split(secondSeparators);
                            string secondStatus = secondParts[IntConstants.GetInt(57228)];
                            // The first status is checked against four table values, each with its
                            // own block. A first status that matches none of them leaves the cell
                            // and every counter unchanged.
                            if (string.Equals(firstStatus, StringTable.GetString(70850)))
                            {
                                // For this first status, the four possible second statuses lead to
                                // three different outcomes. One adds to days1 with its own marker,
                                // one adds to effdays with another marker, and the other two write
                                // the shared marker and add to zdqqyf.
                                if (string.Equals(secondStatus, StringTable.GetString(70850)))
                                {
                                    InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613106));
                                    days1 += IntConstants.GetDouble(57236);
                                }
                                else if (string.Equals(secondStatus, StringTable.GetString(913)))
                                {
                                    InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613109));
                                    effdays += IntConstants.GetDouble(57244);
                                }
                                else if (string.Equals(secondStatus, StringTable.GetString(71442)))
                                {
                                    InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613103));
                                    zdqqyf += IntConstants.GetDouble(57252);
                                }
                                else if (string.Equals(secondStatus, StringTable.GetString(498496)))
                                {
                                    InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613103));
                                    zdqqyf += IntConstants.GetDouble(57260);
                                }
                            }
                            else if (string.Equals(firstStatus, StringTable.GetString(913)))
                            {
                                if (string.Equals(secondStatus, StringTable.GetString(70850)))
                                {
                                    InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613114));
                                    wljz += IntConstants.GetInt(57268);
                                }
                                else if (string.Equals(secondStatus, StringTable.GetString(913)))
                                {
                                    InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613114));
                                    wljz += IntConstants.GetInt(57272);
                                }
                                else if (string.Equals(secondStatus, StringTable.GetString(71442)))
                                {
                                    InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613103));
                                    zdqqyf += IntConstants.GetDouble(57276);
                                }
                                else if (string.Equals(secondStatus, StringTable.GetString(498496)))
                                {
                                    InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613103));
                                    zdqqyf += IntConstants.GetDouble(57284);
                                }
                            }
                            else if (string.Equals(firstStatus, StringTable.GetString(71442)))
                            {
                                if (string.Equals(secondStatus, StringTable.GetString(70850)))
                                {
                                    InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613103));
                                    zdqqyf += IntConstants.GetDouble(57292);
                                }
                                else if (string.Equals(secondStatus, StringTable.GetString(913)))
                                {
                                    InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613103));
                                    zdqqyf += IntConstants.GetDouble(57300);
                                }
                                else if (string.Equals(secondStatus, StringTable.GetString(71442)))
                                {
                                    InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613103));
                                    zdqqyf += IntConstants.GetDouble(57308);
                                }
                                else if (string.Equals(secondStatus, StringTable.GetString(498496)))
                                {
                                    InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613103));
                                    effdays += IntConstants.GetDouble(57316);
                                }
                            }
                            else if (string.Equals(firstStatus, StringTable.GetString(498496)))
                            {
                                InstanceHolder125.SetColumnValue(row, week, StringTable.GetString(613103));
                                effdays += IntConstants.GetDouble(57324);
                            }
                        }
                    }
                    // An unmatched second status in any block leaves the cell as it was, and the
                    // loop simply moves on to the next day.
                    day += IntConstants.GetInt(57332);
                }
                // Rows whose key column is empty after trimming produce no statement. Their cell
                // rewrites stay only in dtZhiBan.
                if (!string.Equals(cell(StringTable.GetString(611942)), ""))
                {
                    // Since days is fixed for the whole call, every row takes the same branch
                    // here. That branch builds teamWhere from one, two or three of the row's
                    // cells. If days matches none of the three constants, teamWhere stays empty
                    // for every row.
                    if (days == IntConstants.GetInt(57340))
                    {
                        string[] workParts = StringArrayFactory.CreateArray(IntConstants.GetInt(57344));
                        workParts[IntConstants.GetInt(57348)] = StringTable.GetString(11648);
                        workParts[IntConstants.GetInt(57352)] = sqlCell(StringTable.GetString(613119));
                        workParts[IntConstants.GetInt(57356)] = StringTable.GetString(190214);
                        workParts[IntConstants.GetInt(57360)] = sqlCell(StringTable.GetString(613124));
                        workParts[IntConstants.GetInt(57364)] = StringTable.GetString(1928);
                        teamWhere = string.Concat(workParts);
                    }
                    else if (days == IntConstants.GetInt(57368))
                    {
                        teamWhere = string.Concat(StringTable.GetString(11648), sqlCell(StringTable.GetString(613119)), StringTable.GetString(1928));
                    }
                    else if (days == IntConstants.GetInt(57372))
                    {
                        string[] workParts = StringArrayFactory.CreateArray(IntConstants.GetInt(57376));
                        workParts[IntConstants.GetInt(57380)] = StringTable.GetString(11648);
                        workParts[IntConstants.GetInt(57384)] = sqlCell(StringTable.GetString(613119));
                        workParts[IntConstants.GetInt(57388)] = StringTable.GetString(190214);
                        workParts[IntConstants.GetInt(57392)] = sqlCell(StringTable.GetString(613124));
                        workParts[IntConstants.GetInt(57396)] = StringTable.GetString(190214);
                        workParts[IntConstants.GetInt(57400)] = sqlCell(StringTable.GetString(613129));
                        workParts[IntConstants.GetInt(57404)] = StringTable.GetString(1928);
                        teamWhere = string.Concat(workParts);
                    }
                    strSql1 = new StringBuilder();
                    // An empty orderbywangluo2, which happens when days matched none of the
                    // constants at the top, selects a fixed prefix. Otherwise the ordering
                    // fragment is spliced between two fixed pieces.
                    if (string.IsNullOrEmpty(orderbywangluo2))
                    {
                        strSql1.Append(StringTable.GetString(613139));
                    }
                    else
                    {
                        strSql1.Append(string.Concat(StringTable.GetString(613599), orderbywangluo2, StringTable.GetString(613923)));
                    }

                    // Each of these blocks appends a pair of quote-doubled cell values, wrapped in
                    // the same opening, middle and closing fragments. They are appended in a fixed
                    // order that the statement text depends on.
                    string[] values1 = StringArrayFactory.CreateArray(IntConstants.GetInt(57408));
                    values1[IntConstants.GetInt(57412)] = StringTable.GetString(11648);
                    values1[IntConstants.GetInt(57416)] = sqlCell(StringTable.GetString(611942));
                    values1[IntConstants.GetInt(57420)] = StringTable.GetString(190214);
                    values1[IntConstants.GetInt(57424)] = sqlCell(StringTable.GetString(614063));
                    values1[IntConstants.GetInt(57428)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values1));

                    string[] values2 = StringArrayFactory.CreateArray(IntConstants.GetInt(57432));
                    values2[IntConstants.GetInt(57436)] = StringTable.GetString(11648);
                    values2[IntConstants.GetInt(57440)] = sqlCell(StringTable.GetString(613134));
                    values2[IntConstants.GetInt(57444)] = StringTable.GetString(190214);
                    values2[IntConstants.GetInt(57448)] = sqlCell(StringTable.GetString(614088));
                    values2[IntConstants.GetInt(57452)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values2));

                    strSql1.Append(string.Concat(StringTable.GetString(11648), sqlCell(StringTable.GetString(614093)), StringTable.GetString(7391)));

                    string[] values3 = StringArrayFactory.CreateArray(IntConstants.GetInt(57456));
                    values3[IntConstants.GetInt(57460)] = StringTable.GetString(11648);
                    values3[IntConstants.GetInt(57464)] = sqlCell(StringTable.GetString(614098));
                    values3[IntConstants.GetInt(57468)] = StringTable.GetString(190214);
                    values3[IntConstants.GetInt(57472)] = sqlCell(StringTable.GetString(614103));
                    values3[IntConstants.GetInt(57476)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values3));

                    string[] values4 = StringArrayFactory.CreateArray(IntConstants.GetInt(57480));
                    values4[IntConstants.GetInt(57484)] = StringTable.GetString(11648);
                    values4[IntConstants.GetInt(57488)] = sqlCell(StringTable.GetString(614108));
                    values4[IntConstants.GetInt(57492)] = StringTable.GetString(190214);
                    values4[IntConstants.GetInt(57496)] = sqlCell(StringTable.GetString(614113));
                    values4[IntConstants.GetInt(57500)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values4));

                    string[] values5 = StringArrayFactory.CreateArray(IntConstants.GetInt(57504));
                    values5[IntConstants.GetInt(57508)] = StringTable.GetString(11648);
                    values5[IntConstants.GetInt(57512)] = sqlCell(StringTable.GetString(614118));
                    values5[IntConstants.GetInt(57516)] = StringTable.GetString(190214);
                    values5[IntConstants.GetInt(57520)] = sqlCell(StringTable.GetString(614123));
                    values5[IntConstants.GetInt(57524)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values5));

                    string[] values6 = StringArrayFactory.CreateArray(IntConstants.GetInt(57528));
                    values6[IntConstants.GetInt(57532)] = StringTable.GetString(11648);
                    values6[IntConstants.GetInt(57536)] = sqlCell(StringTable.GetString(614128));
                    values6[IntConstants.GetInt(57540)] = StringTable.GetString(190214);
                    values6[IntConstants.GetInt(57544)] = sqlCell(StringTable.GetString(4005));
                    values6[IntConstants.GetInt(57548)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values6));

                    string[] values7 = StringArrayFactory.CreateArray(IntConstants.GetInt(57552));
                    values7[IntConstants.GetInt(57556)] = StringTable.GetString(11648);
                    values7[IntConstants.GetInt(57560)] = sqlCell(StringTable.GetString(4433));
                    values7[IntConstants.GetInt(57564)] = StringTable.GetString(190214);
                    values7[IntConstants.GetInt(57568)] = sqlCell(StringTable.GetString(614133));
                    values7[IntConstants.GetInt(57572)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values7));

                    string[] values8 = StringArrayFactory.CreateArray(IntConstants.GetInt(57576));
                    values8[IntConstants.GetInt(57580)] = StringTable.GetString(11648);
                    values8[IntConstants.GetInt(57584)] = sqlCell(StringTable.GetString(614138));
                    values8[IntConstants.GetInt(57588)] = StringTable.GetString(190214);
                    values8[IntConstants.GetInt(57592)] = sqlCell(StringTable.GetString(614143));
                    values8[IntConstants.GetInt(57596)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values8));

                    string[] values9 = StringArrayFactory.CreateArray(IntConstants.GetInt(57600));
                    values9[IntConstants.GetInt(57604)] = StringTable.GetString(11648);
                    values9[IntConstants.GetInt(57608)] = sqlCell(StringTable.GetString(4397));
                    values9[IntConstants.GetInt(57612)] = StringTable.GetString(190214);
                    values9[IntConstants.GetInt(57616)] = sqlCell(StringTable.GetString(4185));
                    values9[IntConstants.GetInt(57620)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values9));

                    string[] values10 = StringArrayFactory.CreateArray(IntConstants.GetInt(57624));
                    values10[IntConstants.GetInt(57628)] = StringTable.GetString(11648);
                    values10[IntConstants.GetInt(57632)] = sqlCell(StringTable.GetString(614148));
                    values10[IntConstants.GetInt(57636)] = StringTable.GetString(190214);
                    values10[IntConstants.GetInt(57640)] = sqlCell(StringTable.GetString(614153));
                    values10[IntConstants.GetInt(57644)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values10));

                    // This single value uses different wrapping fragments from the paired blocks
                    // around it.
                    strSql1.Append(string.Concat(StringTable.GetString(614158), sqlCell(StringTable.GetString(614165)), StringTable.GetString(10934)));

                    string[] values11 = StringArrayFactory.CreateArray(IntConstants.GetInt(57648));
                    values11[IntConstants.GetInt(57652)] = StringTable.GetString(11648);
                    values11[IntConstants.GetInt(57656)] = sqlCell(StringTable.GetString(4207));
                    values11[IntConstants.GetInt(57660)] = StringTable.GetString(190214);
                    values11[IntConstants.GetInt(57664)] = sqlCell(StringTable.GetString(5160));
                    values11[IntConstants.GetInt(57668)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values11));

                    string[] values12 = StringArrayFactory.CreateArray(IntConstants.GetInt(57672));
                    values12[IntConstants.GetInt(57676)] = StringTable.GetString(11648);
                    values12[IntConstants.GetInt(57680)] = sqlCell(StringTable.GetString(614170));
                    values12[IntConstants.GetInt(57684)] = StringTable.GetString(190214);
                    values12[IntConstants.GetInt(57688)] = sqlCell(StringTable.GetString(614175));
                    values12[IntConstants.GetInt(57692)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values12));

                    string[] values13 = StringArrayFactory.CreateArray(IntConstants.GetInt(57696));
                    values13[IntConstants.GetInt(57700)] = StringTable.GetString(11648);
                    values13[IntConstants.GetInt(57704)] = sqlCell(StringTable.GetString(614180));
                    values13[IntConstants.GetInt(57708)] = StringTable.GetString(190214);
                    values13[IntConstants.GetInt(57712)] = sqlCell(StringTable.GetString(614185));
                    values13[IntConstants.GetInt(57716)] = StringTable.GetString(7391);
                    strSql1.Append(string.Concat(values13));

                    // The two totals layouts differ only in whether teamWhere is spliced in
                    // between the first two cells and the counters. teamWhere is inserted as it
                    // stands, since its parts were already quote-doubled by sqlCell.
                    if (string.IsNullOrEmpty(teamWhere))
                    {
                        string[] totals = StringArrayFactory.CreateArray(IntConstants.GetInt(57720));
                        totals[IntConstants.GetInt(57724)] = StringTable.GetString(11648);
                        totals[IntConstants.GetInt(57728)] = sqlCell(StringTable.GetString(614190));
                        totals[IntConstants.GetInt(57732)] = StringTable.GetString(190214);
                        totals[IntConstants.GetInt(57736)] = sqlCell(StringTable.GetString(614195));
                        totals[IntConstants.GetInt(57740)] = StringTable.GetString(190214);
                        // The double counters are converted with one helper and the int counters
                        // with another, so the statement gets their text form.
                        totals[IntConstants.GetInt(57744)] = SingletonHolder0232.ToStringFromRef(ref effdays);
                        totals[IntConstants.GetInt(57748)] = StringTable.GetString(190214);
                        totals[IntConstants.GetInt(57752)] = SingletonHolder0116.ToStringFromRef(ref wljz);
                        totals[IntConstants.GetInt(57756)] = StringTable.GetString(190214);
                        totals[IntConstants.GetInt(57760)] = SingletonHolder0232.ToStringFromRef(ref zdqqyf);
                        totals[IntConstants.GetInt(57764)] = StringTable.GetString(190214);
                        totals[IntConstants.GetInt(57768)] = SingletonHolder0116.ToStringFromRef(ref wlgwfj);
                        totals[IntConstants.GetInt(57772)] = StringTable.GetString(190214);
                        totals[IntConstants.GetInt(57776)] = SingletonHolder0116.ToStringFromRef(ref wlfjbz);
                        totals[IntConstants.GetInt(57780)] = StringTable.GetString(388972);
                        totals[IntConstants.GetInt(57784)] = SingletonHolder0232.ToStringFromRef(ref days1);
                        totals[IntConstants.GetInt(57788)] = StringTable.GetString(90400);
                        strSql1.Append(string.Concat(totals));
                    }
                    else
                    {
                        string[] totals = StringArrayFactory.CreateArray(IntConstants.GetInt(57792));
                        totals[IntConstants.GetInt(57796)] = StringTable.GetString(11648);
                        totals[IntConstants.GetInt(57800)] = sqlCell(StringTable.GetString(614190));
                        totals[IntConstants.GetInt(57804)] = StringTable.GetString(190214);
                        totals[IntConstants.GetInt(57808)] = sqlCell(StringTable.GetString(614195));
                        totals[IntConstants.GetInt(57812)] = StringTable.GetString(10934);
                        totals[IntConstants.GetInt(57816)] = teamWhere;
                        totals[IntConstants.GetInt(57820)] = StringTable.GetString(374485);
                        totals[IntConstants.GetInt(57824)] = SingletonHolder0232.ToStringFromRef(ref effdays);
                        totals[IntConstants.GetInt(57828)] = StringTable.GetString(190214);
                        totals[IntConstants.GetInt(57832)] = SingletonHolder0116.ToStringFromRef(ref wljz);
                        totals[IntConstants.GetInt(57836)] = StringTable.GetString(190214);
                        totals[IntConstants.GetInt(57840)] = SingletonHolder0232.ToStringFromRef(ref zdqqyf);
                        totals[IntConstants.GetInt(57844)] = StringTable.GetString(190214);
                        totals[IntConstants.GetInt(57848)] = SingletonHolder0116.ToStringFromRef(ref wlgwfj);
                        totals[IntConstants.GetInt(57852)] = StringTable.GetString(190214);
                        totals[IntConstants.GetInt(57856)] = SingletonHolder0116.ToStringFromRef(ref wlfjbz);
                        totals[IntConstants.GetInt(57860)] = StringTable.GetString(388972);
                        totals[IntConstants.GetInt(57864)] = SingletonHolder0232.ToStringFromRef(ref days1);
                        totals[IntConstants.GetInt(57868)] = StringTable.GetString(90400);
                        strSql1.Append(string.Concat(totals));
                    }
                    // The row's statement is executed immediately, so each row with a non-empty
                    // key column produces exactly one statement, in dtZhiBan row order.
                    SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql1.ToString());
                }
                k += IntConstants.GetInt(57884);
            }

            // The value from GetWorkDay is placed into the paging query, between the page size and
            // the page number.
            int pageOption = this.GetWorkDay(DBName);
            string sqlCount2 = StringTable.GetString(614200);
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlCount2).Tables[IntConstants.GetInt(57888)];
            // count is the number of rows returned by the count query, not a scalar read from it.
            count = dt.Rows.Count;

            // The paging query embeds pagesize, the GetWorkDay value and page as integer text
            // between fixed fragments, in that order.
            string[] pageParts = StringArrayFactory.CreateArray(IntConstants.GetInt(57892));
            pageParts[IntConstants.GetInt(57896)] = StringTable.GetString(614305);
            pageParts[IntConstants.GetInt(57900)] = SingletonHolder0116.ToStringFromRef(ref pagesize);
            pageParts[IntConstants.GetInt(57904)] = StringTable.GetString(614334);
            pageParts[IntConstants.GetInt(57908)] = SingletonHolder0116.ToStringFromRef(ref pageOption);
            pageParts[IntConstants.GetInt(57912)] = StringTable.GetString(614502);
            pageParts[IntConstants.GetInt(57916)] = SingletonHolder0116.ToStringFromRef(ref page);
            pageParts[IntConstants.GetInt(57920)] = StringTable.GetString(614654);
            sqlCount2 = string.Concat(pageParts);
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlCount2).Tables[IntConstants.GetInt(57924)];
            strSql1 = new StringBuilder();
            // The closing statement runs after the page has been read into dt. It uses the same
            // text as the conditional statement near the top, but here it is not gated by the
            // setting.
            strSql1.Append(StringTable.GetString(612123));
            SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSql1.ToString());
            return dt;
        }
    }
}
