/*
 * Produces one page of a month's per-day grid for the database named by DBName, building all query
 * and command SQL from StringTable fragments and running it through that database's helper.
 * GetKaoQianCountList first builds filters, picks day-column fragments by the month's length,
 * queries and transforms the source rows, and runs a command holding one piece per day. It then
 * walks every row and day to rewrite cells and add up totals, and issues one command per
 * qualifying row carrying those totals. A count query, a page query and a final command then run
 * in that order. The private helpers escape quotes, read trimmed cells, split text and place
 * values into arrays; each takes a base constant id and reads the ids after it in steps of four.
 */
using System;
using System.Data;
using System.Text;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// count receives the row count of the full query, read before paging, so callers get the
        /// total alongside the page. month is split and parsed into year and month numbers
        /// regardless of the filter checks, so it must be non-null and hold the parts the split
        /// indexes; otherwise the call throws at the split or parse.
        /// </summary>
        public override DataTable GetKaoQianCountList(string month, string employeeid, int pagesize, int page, ref int count, string teamid, string DBName)
        {
            // These start empty. If the month length matches none of the three branches below,
            // dayColumns, dayColumnsTail and updateColumns stay empty: the query then uses only
            // its fixed fragments and the per-row command takes its other head.
            string dayColumns = "";
            string dayColumnsTail = "";
            string updateColumns = "";
            string rowRemark = "";
            string monthFilter = "";
            string employeeFilter = "";
            // Each emptiness test becomes 1 or 0 and is compared with a stored constant; only on a
            // match is the filter text built. The value is quote-escaped before it is wrapped in
            // its stored prefix and suffix.
            if ((string.IsNullOrEmpty(employeeid) ? 1 : 0) == IntConstants.GetInt(151160))
            {
                employeeFilter = string.Concat(StringTable.GetString(601322), EscapeKaoQianSql(employeeid), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(month) ? 1 : 0) == IntConstants.GetInt(151164))
            {
                monthFilter = SingletonHolder28.AppendCondition(monthFilter, StringTable.GetString(601355), EscapeKaoQianSql(month), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(teamid) ? 1 : 0) == IntConstants.GetInt(151168))
            {
                // The team condition is appended to employeeFilter rather than kept apart, so both
                // reach the query through the same format argument.
                employeeFilter = SingletonHolder28.AppendCondition(employeeFilter, StringTable.GetString(601448), EscapeKaoQianSql(teamid), StringTable.GetString(90400));
            }

            // The separator and both part indexes come from constants; a month with fewer parts
            // than an index needs throws IndexOutOfRangeException.
            string[] monthParts = SplitKaoQianText(month.ToString(), 151172);
            int year = SingletonHolder1065.ParseInt(monthParts[IntConstants.GetInt(151184)]);
            int monthNumber = SingletonHolder1065.ParseInt(monthParts[IntConstants.GetInt(151188)]);
            // The length comes from the current thread culture's calendar, so the same year and
            // month numbers can give a different day count under a non-Gregorian culture; a month
            // number outside that calendar's range throws.
            int daysInMonth = System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetDaysInMonth(year, monthNumber);
            // Each of the three stored month lengths selects three fragments: the day columns for
            // the query, the tail after its fixed middle, and the column list for the per-row
            // command.
            if (daysInMonth == IntConstants.GetInt(151192))
            {
                dayColumns = StringTable.GetString(601612);
                dayColumnsTail = StringTable.GetString(601703);
                updateColumns = StringTable.GetString(601818);
            }
            else if (daysInMonth == IntConstants.GetInt(151196))
            {
                dayColumns = StringTable.GetString(601930);
                dayColumnsTail = StringTable.GetString(601979);
                updateColumns = StringTable.GetString(602087);
            }
            else if (daysInMonth == IntConstants.GetInt(151200))
            {
                dayColumns = StringTable.GetString(602098);
                dayColumnsTail = StringTable.GetString(602236);
                updateColumns = StringTable.GetString(602406);
            }

            // The query is the fixed fragments in array order, with dayColumns and dayColumnsTail
            // spliced in after their stored prefixes; reordering an id array reorders the SQL.
            StringBuilder querySql = new StringBuilder();
            foreach (int textId in new int[] { 602571, 602937, 603297, 603523 })
            {
                querySql.Append(StringTable.GetString(textId));
            }
            querySql.Append(SingletonHolder0104.Concat(StringTable.GetString(603791), dayColumns));
            foreach (int textId in new int[] { 603888, 2196718, 604206, 604321, 604436, 604553, 604664, 604777, 604915, 605083, 605255, 605429, 605599 })
            {
                querySql.Append(StringTable.GetString(textId));
            }
            querySql.Append(SingletonHolder0104.Concat(StringTable.GetString(605771), dayColumnsTail));
            // The last fragment is a composite format string, and monthFilter and employeeFilter
            // are its arguments 0 and 1, so an empty filter simply drops out of the text.
            querySql.AppendFormat(StringTable.GetString(605812), monthFilter, employeeFilter);
            // The table at the stored index is handed to a transform with three stored names. The
            // first name is also the column whose non-empty value later decides whether a row gets
            // its own command.
            DataTable sourceTable = QueryKaoQianTable(DBName, querySql.ToString(), 151204);
            DataTable attendanceTable = SingletonSentinel030.Transform(this, sourceTable, StringTable.GetString(611942), StringTable.GetString(611963), StringTable.GetString(611972));

            // The scalar from this check is compared with a marker string; on a match, the same
            // command that closes the method after paging also runs here, before the per-day
            // command is built.
            string columnCheckSql = StringTable.GetString(611983);
            string columnCheck = DuskyOutpost.QueryValue(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), columnCheckSql, IntConstants.GetInt(151208));
            StringBuilder commandSql;
            if (string.Equals(columnCheck, StringTable.GetString(913)))
            {
                commandSql = new StringBuilder();
                commandSql.Append(StringTable.GetString(612123));
                StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), commandSql.ToString());
            }

            // The per-day command is: fixed opening fragments, then one piece per day wrapping the
            // day number, then fixed closing fragments.
            commandSql = new StringBuilder();
            foreach (int textId in new int[] { 612198, 612279, 612354, 612415 })
            {
                commandSql.Append(StringTable.GetString(textId));
            }
            // The loop goes on while the 1-or-0 result of day > daysInMonth equals a stored
            // constant, starting and stepping by stored values; day is passed by ref only for
            // formatting.
            for (int day = IntConstants.GetInt(151224); (day > daysInMonth ? 1 : 0) == IntConstants.GetInt(151232); day += IntConstants.GetInt(151228))
            {
                commandSql.Append(string.Concat(StringTable.GetString(612472), SingletonHolder0116.ToStringFromRef(ref day), StringTable.GetString(612479)));
            }
            foreach (int textId in new int[] { 612516, 612575, 612632, 612685, 612744, 612801 })
            {
                commandSql.Append(StringTable.GetString(textId));
            }
            SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), commandSql.ToString());

            // Rows are walked by index. Their totals are reset at the top of each pass, so no
            // total carries across rows.
            int rowIndex = IntConstants.GetInt(151252);
            while (rowIndex < attendanceTable.Rows.Count)
            {
                DataRow row = attendanceTable.Rows[rowIndex];
                // Three double totals and three int counts start from stored constants; the mark
                // matrix below adds stored amounts to some of them.
                double firstTotal = IntConstants.GetDouble(151256);
                double secondTotal = IntConstants.GetDouble(151264);
                int firstCount = IntConstants.GetInt(151272);
                int secondCount = IntConstants.GetInt(151276);
                int thirdCount = IntConstants.GetInt(151280);
                double thirdTotal = IntConstants.GetDouble(151284);
                int dayNumber = IntConstants.GetInt(151292);
                // Days run from a stored start while the 1-or-0 result of dayNumber > daysInMonth
                // equals the stored constant, so every day column of the month is visited for each
                // row.
                while ((dayNumber > daysInMonth ? 1 : 0) == IntConstants.GetInt(151484))
                {
                    string dayKey;
                    // Days below the stored threshold get the stored prefix so the key matches the
                    // column name. The same prefix string is also compared with whole cell values
                    // and serves as markA below.
                    if (dayNumber < IntConstants.GetInt(151296))
                    {
                        dayKey = SingletonHolder0104.Concat(StringTable.GetString(70850), SingletonHolder0116.ToStringFromRef(ref dayNumber));
                    }
                    else
                    {
                        dayKey = SingletonHolder0116.ToStringFromRef(ref dayNumber);
                    }
                    // ifdatecount is called once for every day of every row with month, a
                    // separator and the key. Only days whose result lacks the key are rewritten;
                    // all other day cells keep their value.
                    if (!this.ifdatecount(string.Concat(month, StringTable.GetString(6467), dayKey), DBName).Contains(dayKey))
                    {
                        // Today is formatted with a stored pattern and split, and only its day
                        // part is compared with dayNumber. When that part is larger, the cell is
                        // cleared and no total changes.
                        DateTime now = DateTime.Now;
                        string today = SingletonSentinel141.Format(ref now, StringTable.GetString(613084));
                        string todayDay = SplitKaoQianText(today, 151300)[IntConstants.GetInt(151312)];
                        if (SingletonHolder1065.ParseInt(todayDay) > SingletonHolder1065.ParseInt(SingletonHolder0116.ToStringFromRef(ref dayNumber)))
                        {
                            InstanceHolder125.SetColumnValue(row, dayKey, "");
                        }
                        else if (string.Equals(ReadKaoQianCell(row, dayKey), StringTable.GetString(70850)))
                        {
                            // A cell equal to the whole-cell mark becomes otherMark's text and
                            // adds a stored amount to thirdTotal.
                            InstanceHolder125.SetColumnValue(row, dayKey, StringTable.GetString(613103));
                            thirdTotal += IntConstants.GetDouble(151316);
                        }
                        else if (ReadKaoQianCell(row, dayKey).Contains(StringTable.GetString(10884)))
                        {
                            // A cell containing the stored divider is treated as two halves. Each
                            // half is split again and one part is taken as its mark; too few parts
                            // at any step throws IndexOutOfRangeException.
                            string cellText = ReadKaoQianCell(row, dayKey);
                            string[] halves = SplitKaoQianText(cellText, 151324);
                            string firstHalf = halves[IntConstants.GetInt(151336)];
                            string firstMark = SplitKaoQianText(firstHalf, 151340)[IntConstants.GetInt(151352)];
                            string secondHalf = halves[IntConstants.GetInt(151360)];
                            string secondMark = SplitKaoQianText(secondHalf, 151364)[IntConstants.GetInt(151376)];
                            string markA = StringTable.GetString(70850);
                            string markB = StringTable.GetString(913);
                            string markC = StringTable.GetString(71442);
                            string markD = StringTable.GetString(498496);
                            string otherMark = StringTable.GetString(613103);
                            // Each matched pair of marks writes a replacement into the cell and
                            // adds a stored amount to one total or count. Pairs matching no branch
                            // leave both the cell and the totals unchanged. For example, markB
                            // followed by markA or by markB writes the same text and adds to
                            // firstCount, while every pair involving markC writes otherMark.
                            if (string.Equals(firstMark, markA))
                            {
                                if (string.Equals(secondMark, markA))
                                {
                                    InstanceHolder125.SetColumnValue(row, dayKey, StringTable.GetString(613106));
                                    firstTotal += IntConstants.GetDouble(151384);
                                }
                                else if (string.Equals(secondMark, markB))
                                {
                                    InstanceHolder125.SetColumnValue(row, dayKey, StringTable.GetString(613109));
                                    secondTotal += IntConstants.GetDouble(151392);
                                }
                                else if (string.Equals(secondMark, markC))
                                {
                                    InstanceHolder125.SetColumnValue(row, dayKey, otherMark);
                                    thirdTotal += IntConstants.GetDouble(151400);
                                }
                                else if (string.Equals(secondMark, markD))
                                {
                                    InstanceHolder125.SetColumnValue(row, dayKey, otherMark);
                                    thirdTotal += IntConstants.GetDouble(151408);
                                }
                            }
                            else if (string.Equals(firstMark, markB))
                            {
                                if (string.Equals(secondMark, markA))
                                {
                                    InstanceHolder125.SetColumnValue(row, dayKey, StringTable.GetString(613114));
                                    firstCount += IntConstants.GetInt(151416);
                                }
                                else if (string.Equals(secondMark, markB))
                                {
                                    InstanceHolder125.SetColumnValue(row, dayKey, StringTable.GetString(613114));
                                    firstCount += IntConstants.GetInt(151420);
                                }
                                else if (string.Equals(secondMark, markC))
                                {
                                    InstanceHolder125.SetColumnValue(row, dayKey, otherMark);
                                    thirdTotal += IntConstants.GetDouble(151424);
                                }
                                else if (string.Equals(secondMark, markD))
                                {
                                    InstanceHolder125.SetColumnValue(row, dayKey, otherMark);
                                    thirdTotal += IntConstants.GetDouble(151432);
                                }
                            }
                            else if (string.Equals(firstMark, markC))
                            {
                                if (string.Equals(secondMark, markA))
                                {
                                    InstanceHolder125.SetColumnValue(row, dayKey, otherMark);
                                    thirdTotal += IntConstants.GetDouble(151440);
                                }
                                else if (string.Equals(secondMark, markB))
                                {
                                    InstanceHolder125.SetColumnValue(row, dayKey, otherMark);
                                    thirdTotal += IntConstants.GetDouble(151448);
                                }
                                else if (string.Equals(secondMark, markC))
                                {
                                    InstanceHolder125.SetColumnValue(row, dayKey, otherMark);
                                    thirdTotal += IntConstants.GetDouble(151456);
                                }
                                else if (string.Equals(secondMark, markD))
                                {
                                    InstanceHolder125.SetColumnValue(row, dayKey, otherMark);
                                    // markC then markD is the only markC pair that adds to
                                    // secondTotal instead of thirdTotal.
                                    secondTotal += IntConstants.GetDouble(151464);
                                }
                            }
                            else if (string.Equals(firstMark, markD))
                            {
                                // A first mark of markD decides alone: the second mark is not
                                // checked and secondTotal receives the stored amount.
                                InstanceHolder125.SetColumnValue(row, dayKey, otherMark);
                                secondTotal += IntConstants.GetDouble(151472);
                            }
                        }
                    }
                    dayNumber += IntConstants.GetInt(151480);
                }

                // Only rows whose key cell is non-empty produce a command. attendanceTable itself
                // is not returned: its rows and totals reach the database only through these
                // commands, and the result comes from the page query.
                if (!string.Equals(ReadKaoQianCell(row, StringTable.GetString(611942)), ""))
                {
                    // The remark joins one, two or three escaped row values depending on the month
                    // length, with the stored separator between them and stored fragments around
                    // them.
                    if (daysInMonth == IntConstants.GetInt(151488))
                    {
                        rowRemark = JoinKaoQianParts(151492,
                            StringTable.GetString(11648),
                            ReadKaoQianSqlValue(row, StringTable.GetString(613119)),
                            StringTable.GetString(190214),
                            ReadKaoQianSqlValue(row, StringTable.GetString(613124)),
                            StringTable.GetString(1928));
                    }
                    else if (daysInMonth == IntConstants.GetInt(151516))
                    {
                        rowRemark = string.Concat(StringTable.GetString(11648), ReadKaoQianSqlValue(row, StringTable.GetString(613119)), StringTable.GetString(1928));
                    }
                    else if (daysInMonth == IntConstants.GetInt(151520))
                    {
                        rowRemark = JoinKaoQianParts(151524,
                            StringTable.GetString(11648),
                            ReadKaoQianSqlValue(row, StringTable.GetString(613119)),
                            StringTable.GetString(190214),
                            ReadKaoQianSqlValue(row, StringTable.GetString(613124)),
                            StringTable.GetString(190214),
                            ReadKaoQianSqlValue(row, StringTable.GetString(613129)),
                            StringTable.GetString(1928));
                    }

                    commandSql = new StringBuilder();
                    // With no update column list the command takes a fixed head; otherwise
                    // updateColumns is wrapped between two stored fragments.
                    if (string.IsNullOrEmpty(updateColumns))
                    {
                        commandSql.Append(StringTable.GetString(613139));
                    }
                    else
                    {
                        commandSql.Append(string.Concat(StringTable.GetString(613599), updateColumns, StringTable.GetString(613923)));
                    }
                    // Each call adds two escaped cell values between stored opening, separator and
                    // closing fragments, the column names coming from the two string ids.
                    AppendKaoQianCellPair(commandSql, row, 151556, 611942, 614063);
                    AppendKaoQianCellPair(commandSql, row, 151580, 613134, 614088);
                    // This value is added alone rather than as a pair, closed by the same fragment
                    // the pairs end with.
                    commandSql.Append(string.Concat(StringTable.GetString(11648), ReadKaoQianSqlValue(row, StringTable.GetString(614093)), StringTable.GetString(7391)));
                    AppendKaoQianCellPair(commandSql, row, 151604, 614098, 614103);
                    AppendKaoQianCellPair(commandSql, row, 151628, 614108, 614113);
                    AppendKaoQianCellPair(commandSql, row, 151652, 614118, 614123);
                    AppendKaoQianCellPair(commandSql, row, 151676, 614128, 4005);
                    AppendKaoQianCellPair(commandSql, row, 151700, 4433, 614133);
                    AppendKaoQianCellPair(commandSql, row, 151724, 614138, 614143);
                    AppendKaoQianCellPair(commandSql, row, 151748, 4397, 4185);
                    AppendKaoQianCellPair(commandSql, row, 151772, 614148, 614153);
                    // This value uses its own opening and closing fragments rather than the pair
                    // pattern.
                    commandSql.Append(string.Concat(StringTable.GetString(614158), ReadKaoQianSqlValue(row, StringTable.GetString(614165)), StringTable.GetString(10934)));
                    AppendKaoQianCellPair(commandSql, row, 151796, 4207, 5160);
                    AppendKaoQianCellPair(commandSql, row, 151820, 614170, 614175);
                    AppendKaoQianCellPair(commandSql, row, 151844, 614180, 614185);
                    // Both forms place the totals in the same order: secondTotal, firstCount,
                    // thirdTotal, secondCount, thirdCount, then firstTotal after a different
                    // separator. The second form inserts rowRemark as it stands, because its row
                    // values were already escaped when it was built.
                    if (string.IsNullOrEmpty(rowRemark))
                    {
                        commandSql.Append(JoinKaoQianParts(151868,
                            StringTable.GetString(11648),
                            ReadKaoQianSqlValue(row, StringTable.GetString(614190)),
                            StringTable.GetString(190214),
                            ReadKaoQianSqlValue(row, StringTable.GetString(614195)),
                            StringTable.GetString(190214),
                            SingletonHolder0232.FormatDouble(ref secondTotal),
                            StringTable.GetString(190214),
                            SingletonHolder0116.ToStringFromRef(ref firstCount),
                            StringTable.GetString(190214),
                            SingletonHolder0232.FormatDouble(ref thirdTotal),
                            StringTable.GetString(190214),
                            SingletonHolder0116.ToStringFromRef(ref secondCount),
                            StringTable.GetString(190214),
                            SingletonHolder0116.ToStringFromRef(ref thirdCount),
                            StringTable.GetString(388972),
                            SingletonHolder0232.FormatDouble(ref firstTotal),
                            StringTable.GetString(90400)));
                    }
                    else
                    {
                        commandSql.Append(JoinKaoQianParts(151940,
                            StringTable.GetString(11648),
                            ReadKaoQianSqlValue(row, StringTable.GetString(614190)),
                            StringTable.GetString(190214),
                            ReadKaoQianSqlValue(row, StringTable.GetString(614195)),
                            StringTable.GetString(10934),
                            rowRemark,
                            StringTable.GetString(374485),
                            SingletonHolder0232.FormatDouble(ref secondTotal),
                            StringTable.GetString(190214),
                            SingletonHolder0116.ToStringFromRef(ref firstCount),
                            StringTable.GetString(190214),
                            SingletonHolder0232.FormatDouble(ref thirdTotal),
                            StringTable.GetString(190214),
                            SingletonHolder0116.ToStringFromRef(ref secondCount),
                            StringTable.GetString(190214),
                            SingletonHolder0116.ToStringFromRef(ref thirdCount),
                            StringTable.GetString(388972),
                            SingletonHolder0232.FormatDouble(ref firstTotal),
                            StringTable.GetString(90400)));
                    }
                    // This runs inside the row loop, once for each row with a non-empty key cell.
                    SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), commandSql.ToString());
                }
                rowIndex += IntConstants.GetInt(152032);
            }

            // GetWorkDay's integer is spliced into the page query between pagesize and page.
            int pagingValue = this.GetWorkDay(DBName);
            string pageSql = StringTable.GetString(614200);
            DataTable resultTable = QueryKaoQianTable(DBName, pageSql, 152036);
            // count is taken from the unpaged query, so it does not depend on page or pagesize.
            count = resultTable.Rows.Count;
            // pagesize, the GetWorkDay value and page are ints turned into text between four
            // stored fragments, so they carry no quotes to escape.
            pageSql = JoinKaoQianParts(152040,
                StringTable.GetString(614305),
                SingletonHolder0116.ToStringFromRef(ref pagesize),
                StringTable.GetString(614334),
                SingletonHolder0116.ToStringFromRef(ref pagingValue),
                StringTable.GetString(614502),
                SingletonHolder0116.ToStringFromRef(ref page),
                StringTable.GetString(614654));
            resultTable = QueryKaoQianTable(DBName, pageSql, 152072);
            commandSql = new StringBuilder();
            // The closing command is the same text run conditionally after the column check. It
            // runs after the page query, so resultTable has already been filled when it executes.
            commandSql.Append(StringTable.GetString(612123));
            SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), commandSql.ToString());
            return resultTable;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL string literal; null
        /// passes through as null.
        /// </summary>
        private static string EscapeKaoQianSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The indexer throws ArgumentException for a missing column. DBNull reads as an empty
        /// string, and whitespace is trimmed so mark comparisons ignore padding.
        /// </summary>
        private static string ReadKaoQianCell(DataRow row, string column)
        {
            return row[column].ToString().Trim();
        }

        /// <summary>
        /// Used for every row value placed in generated SQL, so cell text with quotes stays inside
        /// its literal.
        /// </summary>
        private static string ReadKaoQianSqlValue(DataRow row, string column)
        {
            return EscapeKaoQianSql(ReadKaoQianCell(row, column));
        }

        /// <summary>
        /// The array length, the slot to fill and the character code are read from constantId,
        /// constantId + 4 and constantId + 8. Slots left unset stay '\0', so text is split at NUL
        /// characters as well.
        /// </summary>
        private static string[] SplitKaoQianText(string text, int constantId)
        {
            char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(constantId));
            separators[IntConstants.GetInt(constantId + 4)] = (char)IntConstants.GetInt(constantId + 8);
            return text.Split(separators);
        }

        /// <summary>
        /// The array size is read from constantId, and value i goes to the slot read from
        /// constantId + 4 * (i + 1). For constantId 151492 with five values, the slots come from
        /// 151496, 151500, 151504, 151508 and 151512. Unfilled slots stay null and Concat treats
        /// them as empty; if two ids give the same slot, the later value wins.
        /// </summary>
        private static string JoinKaoQianParts(int constantId, params string[] values)
        {
            string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(constantId));
            for (int i = 0; i < values.Length; i++)
            {
                parts[IntConstants.GetInt(constantId + 4 * (i + 1))] = values[i];
            }
            return string.Concat(parts);
        }

        /// <summary>
        /// Builds five parts (opening fragment, first value, separator, second value, closing
        /// fragment), so constantId through constantId + 20 must describe a five-value layout.
        /// </summary>
        private static void AppendKaoQianCellPair(StringBuilder sql, DataRow row, int constantId, int firstColumnId, int secondColumnId)
        {
            sql.Append(JoinKaoQianParts(constantId,
                StringTable.GetString(11648),
                ReadKaoQianSqlValue(row, StringTable.GetString(firstColumnId)),
                StringTable.GetString(190214),
                ReadKaoQianSqlValue(row, StringTable.GetString(secondColumnId)),
                StringTable.GetString(7391)));
        }

        private static DataTable QueryKaoQianTable(string DBName, string sql, int constantId)
        {
            // The whole result set is read into a DataSet and only the table at the stored index
            // is kept; an index past the returned tables throws.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(constantId)];
        }
    }
}
