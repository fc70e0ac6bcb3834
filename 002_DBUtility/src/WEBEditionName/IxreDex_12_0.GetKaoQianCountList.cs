/*
 * Builds a per-employee, per-day status summary for one month and returns one page of the result.
 * Employee rows come from a generated query with optional employee, month and team filters. Each
 * day cell is rewritten to a mark while four numeric counters are summed, and one statement per
 * kept row is written back. The total row count and the requested page are then read. All SQL is
 * concatenated from StringTable fragments and escaped values, and every statement runs against
 * DBName's helper in a fixed order: an optional preparatory statement, a per-day statement, the
 * row statements, the count and page queries, and a closing statement.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Data.SQLite;
using DBUtility;
using System.Management;
using Ionic.Zip;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Drawing.Imaging;
using BaseHash;
using Model;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region 获取考勤情况统计
        /// <summary>
        /// 获取考勤情况统计
        /// </summary>
        public override DataTable GetKaoQianCountList(string month, string employeeid, int pagesize, int page, ref int count, string teamid, string DBName)
        {
            // These start empty. begintime, endtime and datacol stay empty when the month's day
            // count matches none of the three checks below. workcardwhere is declared outside the
            // row loop and is reassigned for each row.
            string begintime = "";
            string endtime = "";
            string datacol = "";
            string workcardwhere = "";
            string monthsql = "";
            string andsql = "";
            // Each filter is added when its argument's 0/1 emptiness flag (1 for null or empty)
            // equals the integer looked up from IntConstants. Values pass through EscapeKaoQianSql
            // first, so an id such as ab'c is written as ab''c.
            if ((string.IsNullOrEmpty(employeeid) ? 1 : 0) == IntConstants.GetInt(189524))
            {
                // The employee fragment starts andsql fresh. The team fragment at the third check
                // appends to it, so the employee condition always comes first when both are
                // present.
                andsql = string.Concat(StringTable.GetString(601322), EscapeKaoQianSql(employeeid), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(month) ? 1 : 0) == IntConstants.GetInt(189528))
            {
                // monthsql begins empty, so AppendCondition here produces the only month
                // condition.
                monthsql = SingletonHolder28.AppendCondition(monthsql, StringTable.GetString(601355), EscapeKaoQianSql(month), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(teamid) ? 1 : 0) == IntConstants.GetInt(189532))
            {
                // The team fragment ends with a different closing piece than the employee and
                // month fragments.
                andsql = SingletonHolder28.AppendCondition(andsql, StringTable.GetString(601448), EscapeKaoQianSql(teamid), StringTable.GetString(90400));
            }
            #region 获取日期维度
            // month must be non-null at this point because ToString is called on it whatever the
            // emptiness check above decided. It is split on a single separator character, and the
            // parts at two looked-up indexes are parsed as year and month.
            string addtime = month.ToString();
            char[] a = CharArrayFactory.CreateArray(IntConstants.GetInt(189536));
            a[IntConstants.GetInt(189540)] = (char)IntConstants.GetInt(189544);
            string[] b = addtime.Split(a);
            // If month has fewer separator-delimited parts than these indexes need, indexing b
            // throws before any SQL runs.
            int yearid = SingletonHolder1065.ParseInt(b[IntConstants.GetInt(189548)]);
            int monthid = SingletonHolder1065.ParseInt(b[IntConstants.GetInt(189552)]);
            // Uses the current thread culture's calendar, so the day count follows that calendar.
            // For a Gregorian leap-year February it returns 29. A month number outside the
            // calendar's range throws. count1 bounds both day loops and chooses the workcardwhere
            // shape for every row.
            int count1 = System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetDaysInMonth(yearid, monthid);
            // Three day counts are handled, and each sets its own begintime, endtime and datacol.
            // Any other count leaves all three empty, which later selects the statement prefix
            // that has no datacol.
            if (count1 == IntConstants.GetInt(189556))
            {
                begintime = StringTable.GetString(601612);
                endtime = StringTable.GetString(601703);
                datacol = StringTable.GetString(601818);
            }
            else if (count1 == IntConstants.GetInt(189560))
            {
                begintime = StringTable.GetString(601930);
                endtime = StringTable.GetString(601979);
                datacol = StringTable.GetString(602087);
            }
            else if (count1 == IntConstants.GetInt(189564))
            {
                begintime = StringTable.GetString(602098);
                endtime = StringTable.GetString(602236);
                datacol = StringTable.GetString(602406);
            }
            #endregion
            // The employee query is assembled in order. begintime is spliced into one fragment and
            // endtime into a later one, so both come from the day-count branch above.
            StringBuilder sqlstringtable = new StringBuilder();
            sqlstringtable.Append(StringTable.GetString(602571));
            sqlstringtable.Append(StringTable.GetString(602937));
            sqlstringtable.Append(StringTable.GetString(603297));
            sqlstringtable.Append(StringTable.GetString(603523));
            sqlstringtable.Append(SingletonHolder0104.Concat(StringTable.GetString(603791), begintime));
            sqlstringtable.Append(StringTable.GetString(603888));
            sqlstringtable.Append(StringTable.GetString(604044));
            sqlstringtable.Append(StringTable.GetString(604206));
            sqlstringtable.Append(StringTable.GetString(604321));
            sqlstringtable.Append(StringTable.GetString(604436));
            sqlstringtable.Append(StringTable.GetString(604553));
            sqlstringtable.Append(StringTable.GetString(604664));
            sqlstringtable.Append(StringTable.GetString(604777));
            sqlstringtable.Append(StringTable.GetString(604915));
            sqlstringtable.Append(StringTable.GetString(605083));
            sqlstringtable.Append(StringTable.GetString(605255));
            sqlstringtable.Append(StringTable.GetString(605429));
            sqlstringtable.Append(StringTable.GetString(605599));
            sqlstringtable.Append(SingletonHolder0104.Concat(StringTable.GetString(605771), endtime));
            // AppendFormat substitutes monthsql and andsql as format arguments 0 and 1 in the last
            // fragment. Any literal braces in that fragment must therefore be doubled, or
            // formatting throws.
            sqlstringtable.AppendFormat(StringTable.GetString(605812), monthsql, andsql);
            // Only the DataSet table at the looked-up index is used. A result with fewer tables
            // throws here.
            DataTable dtyuangong = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlstringtable.ToString()).Tables[IntConstants.GetInt(189568)];
            // FilterTable narrows dtyuangong using three column-name strings. Its result is the
            // only source of rows for the per-day processing and the per-row statements.
            DataTable returntable = SingletonSentinel030.FilterTable(this, dtyuangong, StringTable.GetString(611942), StringTable.GetString(611963), StringTable.GetString(611972));

            StringBuilder sbwhere = new StringBuilder();
            // A scalar text value is read. When it equals the fixed string, the same statement
            // text that closes the method is run before anything else is written.
            string tablename = DuskyOutpost.GetScalarText(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(611983), IntConstants.GetInt(189572));
            if (string.Equals(tablename, StringTable.GetString(913)))
            {
                sbwhere = new StringBuilder();
                sbwhere.Append(StringTable.GetString(612123));
                StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sbwhere.ToString());
            }

            // Builds one statement with a fixed head, one fragment per day and a fixed tail. The
            // day loop continues while the (dayindex > count1) flag equals the looked-up constant,
            // so count1 sets how many day fragments appear.
            sbwhere = new StringBuilder();
            sbwhere.Append(StringTable.GetString(612198));
            sbwhere.Append(StringTable.GetString(612279));
            sbwhere.Append(StringTable.GetString(612354));
            sbwhere.Append(StringTable.GetString(612415));
            for (int dayindex = IntConstants.GetInt(189588); (dayindex > count1 ? 1 : 0) == IntConstants.GetInt(189596); dayindex += IntConstants.GetInt(189592))
            {
                sbwhere.Append(string.Concat(StringTable.GetString(612472), SingletonHolder0116.ToStringFromRef(ref dayindex), StringTable.GetString(612479)));
            }
            sbwhere.Append(StringTable.GetString(612516));
            sbwhere.Append(StringTable.GetString(612575));
            sbwhere.Append(StringTable.GetString(612632));
            sbwhere.Append(StringTable.GetString(612685));
            sbwhere.Append(StringTable.GetString(612744));
            sbwhere.Append(StringTable.GetString(612801));
            // This runs once, before the first per-row statement inside the loop below.
            SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sbwhere.ToString());

            // Rows of returntable are changed in place through SetColumnValue. The cell rewrites
            // therefore stay in the table even for rows that are later skipped.
            for (int i = IntConstants.GetInt(189616); i < returntable.Rows.Count; i += IntConstants.GetInt(190396))
            {
                DataRow row = returntable.Rows[i];
                // All counters are reset for each row, so every row statement carries only that
                // row's sums.
                double wdaysum = IntConstants.GetDouble(189620);
                double fdaysum = IntConstants.GetDouble(189628);
                int fsum = IntConstants.GetInt(189636);
                int chgsum = IntConstants.GetInt(189640);
                int yewusum = IntConstants.GetInt(189644);
                double dsum = IntConstants.GetDouble(189648);
                // Uses the same count1-bounded condition as the day-fragment loop, with its own
                // looked-up start, step and flag constants.
                for (int j = IntConstants.GetInt(189656); (j > count1 ? 1 : 0) == IntConstants.GetInt(189848); j += IntConstants.GetInt(189844))
                {
                    string workCard = "";
                    // Day numbers below a looked-up threshold get a fixed prefix to form the
                    // column name. Larger numbers are used as plain text. The same name is used
                    // both to read and to write the cell.
                    if (j < IntConstants.GetInt(189660))
                    {
                        workCard = SingletonHolder0104.Concat(StringTable.GetString(70850), SingletonHolder0116.ToStringFromRef(ref j));
                    }
                    else
                    {
                        workCard = SingletonHolder0116.ToStringFromRef(ref j);
                    }
                    // ifdatecount is called for every day of every row with month, a separator and
                    // the column name. When its result contains that name, the day is skipped: the
                    // cell keeps its value and no counter changes.
                    if (this.ifdatecount(string.Concat(month, StringTable.GetString(6467), workCard), DBName).Contains(workCard))
                    {
                        continue;
                    }
                    // The current time is read on each iteration, formatted with a fixed pattern
                    // and split. One part is parsed and compared with j. When that part is larger,
                    // the cell is blanked and left out of every counter.
                    DateTime addtime1 = DateTime.Now;
                    string nowTime = SingletonSentinel141.Format(ref addtime1, StringTable.GetString(613084));
                    char[] fenge = CharArrayFactory.CreateArray(IntConstants.GetInt(189664));
                    fenge[IntConstants.GetInt(189668)] = (char)IntConstants.GetInt(189672);
                    string[] timedate = nowTime.Split(fenge);
                    string nowDate = timedate[IntConstants.GetInt(189676)];
                    if (SingletonHolder1065.ParseInt(nowDate) > SingletonHolder1065.ParseInt(SingletonHolder0116.ToStringFromRef(ref j)))
                    {
                        InstanceHolder125.SetColumnValue(row, workCard, "");
                        continue;
                    }
                    // Reads the trimmed cell text. A DBNull cell reads as an empty string, matches
                    // neither test below, and is left unchanged.
                    string cardText = ReadKaoQianCell(row, workCard);
                    // An exact match to this fixed string marks the cell and counts it in dsum.
                    if (string.Equals(cardText, StringTable.GetString(70850)))
                    {
                        InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613103));
                        dsum += IntConstants.GetDouble(189680);
                    }
                    else if (cardText.Contains(StringTable.GetString(10884)))
                    {
                        char[] table = CharArrayFactory.CreateArray(IntConstants.GetInt(189688));
                        table[IntConstants.GetInt(189692)] = (char)IntConstants.GetInt(189696);
                        string[] workCardTime = cardText.Split(table);
                        char[] inSeparator = CharArrayFactory.CreateArray(IntConstants.GetInt(189704));
                        inSeparator[IntConstants.GetInt(189708)] = (char)IntConstants.GetInt(189712);
                        string[] inParts = workCardTime[IntConstants.GetInt(189700)].Split(inSeparator);
                        string InTime = inParts[IntConstants.GetInt(189716)];
                        char[] outSeparator = CharArrayFactory.CreateArray(IntConstants.GetInt(189728));
                        outSeparator[IntConstants.GetInt(189732)] = (char)IntConstants.GetInt(189736);
                        string[] outParts = workCardTime[IntConstants.GetInt(189724)].Split(outSeparator);
                        string OutTime1 = outParts[IntConstants.GetInt(189740)];
                        // Decision table, with each value compared against four fixed strings.
                        // First/first gives mark 613106 and adds to wdaysum. First/second gives
                        // 613109 and adds to fdaysum. Second with first or second gives 613114 and
                        // adds to fsum. Third/fourth, and fourth with any OutTime1, give 613103
                        // and add to fdaysum. Every other listed pair gives 613103 and adds to
                        // dsum. An OutTime1 outside the four strings leaves the cell and the
                        // counters unchanged.
                        if (string.Equals(InTime, StringTable.GetString(70850)))
                        {
                            if (string.Equals(OutTime1, StringTable.GetString(70850)))
                            {
                                InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613106));
                                wdaysum += IntConstants.GetDouble(189748);
                            }
                            else if (string.Equals(OutTime1, StringTable.GetString(913)))
                            {
                                InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613109));
                                fdaysum += IntConstants.GetDouble(189756);
                            }
                            else if (string.Equals(OutTime1, StringTable.GetString(71442)))
                            {
                                InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613103));
                                dsum += IntConstants.GetDouble(189764);
                            }
                            else if (string.Equals(OutTime1, StringTable.GetString(498496)))
                            {
                                InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613103));
                                dsum += IntConstants.GetDouble(189772);
                            }
                        }
                        else if (string.Equals(InTime, StringTable.GetString(913)))
                        {
                            if (string.Equals(OutTime1, StringTable.GetString(70850)))
                            {
                                InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613114));
                                fsum += IntConstants.GetInt(189780);
                            }
                            else if (string.Equals(OutTime1, StringTable.GetString(913)))
                            {
                                InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613114));
                                fsum += IntConstants.GetInt(189784);
                            }
                            else if (string.Equals(OutTime1, StringTable.GetString(71442)))
                            {
                                InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613103));
                                dsum += IntConstants.GetDouble(189788);
                            }
                            else if (string.Equals(OutTime1, StringTable.GetString(498496)))
                            {
                                InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613103));
                                dsum += IntConstants.GetDouble(189796);
                            }
                        }
                        else if (string.Equals(InTime, StringTable.GetString(71442)))
                        {
                            if (string.Equals(OutTime1, StringTable.GetString(70850)))
                            {
                                InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613103));
                                dsum += IntConstants.GetDouble(189804);
                            }
                            else if (string.Equals(OutTime1, StringTable.GetString(913)))
                            {
                                InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613103));
                                dsum += IntConstants.GetDouble(189812);
                            }
                            else if (string.Equals(OutTime1, StringTable.GetString(71442)))
                            {
                                InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613103));
                                dsum += IntConstants.GetDouble(189820);
                            }
                            else if (string.Equals(OutTime1, StringTable.GetString(498496)))
                            {
                                InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613103));
                                fdaysum += IntConstants.GetDouble(189828);
                            }
                        }
                        else if (string.Equals(InTime, StringTable.GetString(498496)))
                        {
                            InstanceHolder125.SetColumnValue(row, workCard, StringTable.GetString(613103));
                            fdaysum += IntConstants.GetDouble(189836);
                        }
                    }
                }

                // Rows whose key column reads empty after the day loop produce no statement, and
                // their counters are discarded.
                if (string.Equals(ReadKaoQianCell(row, StringTable.GetString(611942)), ""))
                {
                    continue;
                }
                // count1 is fixed for the whole call, so every row takes the same branch here.
                // With no match, workcardwhere stays empty and the shorter tail below is used.
                if (count1 == IntConstants.GetInt(189852))
                {
                    // Five values fill slots at index keys 189860, 189864, 189868, 189872 and
                    // 189876, as JoinKaoQianParts derives them from 189856.
                    workcardwhere = JoinKaoQianParts(189856,
                        StringTable.GetString(11648), SqlKaoQianCell(row, 613119),
                        StringTable.GetString(190214), SqlKaoQianCell(row, 613124),
                        StringTable.GetString(1928));
                }
                else if (count1 == IntConstants.GetInt(189880))
                {
                    workcardwhere = string.Concat(StringTable.GetString(11648), SqlKaoQianCell(row, 613119), StringTable.GetString(1928));
                }
                else if (count1 == IntConstants.GetInt(189884))
                {
                    workcardwhere = JoinKaoQianParts(189888,
                        StringTable.GetString(11648), SqlKaoQianCell(row, 613119),
                        StringTable.GetString(190214), SqlKaoQianCell(row, 613124),
                        StringTable.GetString(190214), SqlKaoQianCell(row, 613129),
                        StringTable.GetString(1928));
                }
                // One statement per kept row. The prefix depends only on whether the day-count
                // branch set datacol.
                sbwhere = new StringBuilder();
                if (string.IsNullOrEmpty(datacol))
                {
                    sbwhere.Append(StringTable.GetString(613139));
                }
                else
                {
                    sbwhere.Append(string.Concat(StringTable.GetString(613599), datacol, StringTable.GetString(613923)));
                }
                // Each fragment wraps one or two escaped cell values in fixed pieces. A column
                // name missing from returntable makes SqlKaoQianCell throw and stops the whole
                // method mid-way.
                sbwhere.Append(JoinKaoQianParts(189920, StringTable.GetString(11648), SqlKaoQianCell(row, 611942), StringTable.GetString(190214), SqlKaoQianCell(row, 614063), StringTable.GetString(7391)));
                sbwhere.Append(JoinKaoQianParts(189944, StringTable.GetString(11648), SqlKaoQianCell(row, 613134), StringTable.GetString(190214), SqlKaoQianCell(row, 614088), StringTable.GetString(7391)));
                sbwhere.Append(string.Concat(StringTable.GetString(11648), SqlKaoQianCell(row, 614093), StringTable.GetString(7391)));
                sbwhere.Append(JoinKaoQianParts(189968, StringTable.GetString(11648), SqlKaoQianCell(row, 614098), StringTable.GetString(190214), SqlKaoQianCell(row, 614103), StringTable.GetString(7391)));
                sbwhere.Append(JoinKaoQianParts(189992, StringTable.GetString(11648), SqlKaoQianCell(row, 614108), StringTable.GetString(190214), SqlKaoQianCell(row, 614113), StringTable.GetString(7391)));
                sbwhere.Append(JoinKaoQianParts(190016, StringTable.GetString(11648), SqlKaoQianCell(row, 614118), StringTable.GetString(190214), SqlKaoQianCell(row, 614123), StringTable.GetString(7391)));
                sbwhere.Append(JoinKaoQianParts(190040, StringTable.GetString(11648), SqlKaoQianCell(row, 614128), StringTable.GetString(190214), SqlKaoQianCell(row, 4005), StringTable.GetString(7391)));
                sbwhere.Append(JoinKaoQianParts(190064, StringTable.GetString(11648), SqlKaoQianCell(row, 4433), StringTable.GetString(190214), SqlKaoQianCell(row, 614133), StringTable.GetString(7391)));
                sbwhere.Append(JoinKaoQianParts(190088, StringTable.GetString(11648), SqlKaoQianCell(row, 614138), StringTable.GetString(190214), SqlKaoQianCell(row, 614143), StringTable.GetString(7391)));
                sbwhere.Append(JoinKaoQianParts(190112, StringTable.GetString(11648), SqlKaoQianCell(row, 4397), StringTable.GetString(190214), SqlKaoQianCell(row, 4185), StringTable.GetString(7391)));
                sbwhere.Append(JoinKaoQianParts(190136, StringTable.GetString(11648), SqlKaoQianCell(row, 614148), StringTable.GetString(190214), SqlKaoQianCell(row, 614153), StringTable.GetString(7391)));
                // This fragment uses different opening and closing pieces from its neighbours, so
                // its value is wrapped differently.
                sbwhere.Append(string.Concat(StringTable.GetString(614158), SqlKaoQianCell(row, 614165), StringTable.GetString(10934)));
                sbwhere.Append(JoinKaoQianParts(190160, StringTable.GetString(11648), SqlKaoQianCell(row, 4207), StringTable.GetString(190214), SqlKaoQianCell(row, 5160), StringTable.GetString(7391)));
                sbwhere.Append(JoinKaoQianParts(190184, StringTable.GetString(11648), SqlKaoQianCell(row, 614170), StringTable.GetString(190214), SqlKaoQianCell(row, 614175), StringTable.GetString(7391)));
                sbwhere.Append(JoinKaoQianParts(190208, StringTable.GetString(11648), SqlKaoQianCell(row, 614180), StringTable.GetString(190214), SqlKaoQianCell(row, 614185), StringTable.GetString(7391)));
                // Both tails write the counters in the same order: fdaysum, fsum, dsum, chgsum,
                // yewusum, wdaysum. A change to that order must be made in both branches. The
                // second tail only adds workcardwhere between pieces ahead of the counters.
                if (string.IsNullOrEmpty(workcardwhere))
                {
                    sbwhere.Append(JoinKaoQianParts(190232,
                        StringTable.GetString(11648), SqlKaoQianCell(row, 614190),
                        StringTable.GetString(190214), SqlKaoQianCell(row, 614195),
                        StringTable.GetString(190214), SingletonHolder0232.ToStringFromRef(ref fdaysum),
                        StringTable.GetString(190214), SingletonHolder0116.ToStringFromRef(ref fsum),
                        StringTable.GetString(190214), SingletonHolder0232.ToStringFromRef(ref dsum),
                        StringTable.GetString(190214), SingletonHolder0116.ToStringFromRef(ref chgsum),
                        StringTable.GetString(190214), SingletonHolder0116.ToStringFromRef(ref yewusum),
                        StringTable.GetString(388972), SingletonHolder0232.ToStringFromRef(ref wdaysum),
                        StringTable.GetString(90400)));
                }
                else
                {
                    sbwhere.Append(JoinKaoQianParts(190304,
                        StringTable.GetString(11648), SqlKaoQianCell(row, 614190),
                        StringTable.GetString(190214), SqlKaoQianCell(row, 614195),
                        StringTable.GetString(10934), workcardwhere,
                        StringTable.GetString(374485), SingletonHolder0232.ToStringFromRef(ref fdaysum),
                        StringTable.GetString(190214), SingletonHolder0116.ToStringFromRef(ref fsum),
                        StringTable.GetString(190214), SingletonHolder0232.ToStringFromRef(ref dsum),
                        StringTable.GetString(190214), SingletonHolder0116.ToStringFromRef(ref chgsum),
                        StringTable.GetString(190214), SingletonHolder0116.ToStringFromRef(ref yewusum),
                        StringTable.GetString(388972), SingletonHolder0232.ToStringFromRef(ref wdaysum),
                        StringTable.GetString(90400)));
                }
                // Statements are executed one row at a time, so a failure partway leaves earlier
                // rows already written.
                SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sbwhere.ToString());
            }

            // The GetWorkDay result is passed as text into the paging query below.
            int total = this.GetWorkDay(DBName);
            string sql = StringTable.GetString(614200);
            DataTable table1 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(190400)];
            // count receives the full row count before paging, so callers get the total across all
            // pages, not the size of the returned page.
            count = table1.Rows.Count;
            // pagesize, total and page are integers, so they are inserted without quoting. Seven
            // values fill slots at keys 190408 through 190432.
            sql = JoinKaoQianParts(190404,
                StringTable.GetString(614305), SingletonHolder0116.ToStringFromRef(ref pagesize),
                StringTable.GetString(614334), SingletonHolder0116.ToStringFromRef(ref total),
                StringTable.GetString(614502), SingletonHolder0116.ToStringFromRef(ref page),
                StringTable.GetString(614654));
            table1 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(190436)];
            // The closing statement runs only after both the count and the page have been read
            // into DataTables.
            sbwhere = new StringBuilder();
            sbwhere.Append(StringTable.GetString(612123));
            SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sbwhere.ToString());
            return table1;
        }

        /// <summary>
        /// Missing columns throw ArgumentException. DBNull becomes an empty string, and surrounding
        /// whitespace is removed before any comparison.
        /// </summary>
        private static string ReadKaoQianCell(DataRow row, string column)
        {
            return row[column].ToString().Trim();
        }

        /// <summary>
        /// columnKey is a StringTable key for the column name, not the name itself. The cell text
        /// is escaped before it is returned.
        /// </summary>
        private static string SqlKaoQianCell(DataRow row, int columnKey)
        {
            return EscapeKaoQianSql(ReadKaoQianCell(row, StringTable.GetString(columnKey)));
        }

        /// <summary>
        /// Doubles every single quote, so a'b becomes a''b. A null value stays null, which
        /// string.Concat then treats as empty text.
        /// </summary>
        private static string EscapeKaoQianSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The array size comes from sizeKey. Value n goes to the index stored at key sizeKey +
        /// 4·(n+1), so values are placed by looked-up positions rather than in argument order.
        /// Unfilled slots stay null and concatenate as empty. A looked-up index at or beyond the
        /// size throws. The five-value calls in the row statement use sizeKeys 24 apart, such as
        /// 189920 and then 189944, so their key ranges never overlap.
        /// </summary>
        private static string JoinKaoQianParts(int sizeKey, params string[] values)
        {
            string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(sizeKey));
            for (int n = 0; n < values.Length; n++)
            {
                parts[IntConstants.GetInt(sizeKey + 4 * (n + 1))] = values[n];
            }
            return string.Concat(parts);
        }
        #endregion
    }
}
