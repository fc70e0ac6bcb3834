/*
 * Builds a paged per-row summary for one month from a database named by DBName. The month string
 * is split into year and month to get the day count, which picks the date bounds and extra clause.
 * The day count also sets how many per-day columns a work table gets. Each row is then walked day
 * by day: every stamp is sorted into one of six running counters and replaced with a display
 * value, and one statement per row writes those values and counters. Last, it counts and pages the
 * stored rows, runs a closing statement, and returns the requested page.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.IO;
using System.Data.OleDb;
using System.Data.SQLite;
using Ionic.Zip;
using ICSharpCode.SharpZipLib.Zip;
using Model;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns one page of rows and sets count to the number of rows the unpaged query returns.
        /// employeeid and teamid are optional filters. month is required: it is split and indexed
        /// with no check, so a null or badly formed value throws before any query runs. All
        /// commands go through a helper fetched from DBName each time.
        /// </summary>
        public override DataTable GetKaoQianCountList(string month, string employeeid, int pagesize, int page, ref int count, string teamid, string DBName)
        {
            // remark and the three bound strings stay empty unless a later branch sets them, and
            // the code after this tests for that empty value.
            string stime = "", etime = "", extracondition = "", remark = "", monthtime = "", whereand = "";
            // A filter is added only when the 1-or-0 emptiness flag equals the looked-up value.
            // Doubling single quotes is how a quote is written inside a quoted SQL literal, so the
            // caller's value cannot end the literal early.
            if ((string.IsNullOrEmpty(employeeid) ? 1 : 0) == Lookups.IntLookup.GetInt(225948))
            {
                // This assigns whereand rather than appending to it. It must run before the team
                // filter below, or it would overwrite that filter.
                whereand = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(601322), employeeid.Replace("'", "''"), Lookups.LiteralStrings.GetString(7386));
            }
            if ((string.IsNullOrEmpty(month) ? 1 : 0) == Lookups.IntLookup.GetInt(225952))
            {
                // The month filter goes into its own fragment, separate from whereand, because the
                // two fragments are placed in different slots of the main query format.
                monthtime = Lookups.FilterAppender.AppendCondition(monthtime, Lookups.LiteralStrings.GetString(601355), month.Replace("'", "''"), Lookups.LiteralStrings.GetString(7386));
            }
            if ((string.IsNullOrEmpty(teamid) ? 1 : 0) == Lookups.IntLookup.GetInt(225956))
            {
                // This appends to whereand, so when both filters are present the employee and team
                // conditions end up in the same fragment.
                whereand = Lookups.FilterAppender.AppendCondition(whereand, Lookups.LiteralStrings.GetString(601448), teamid.Replace("'", "''"), Lookups.LiteralStrings.GetString(90400));
            }
            // ToString on a null month throws NullReferenceException here, even though the
            // emptiness check above lets null through.
            string monthtext = month.ToString();
            // Builds a one-character separator array from looked-up values. The same pattern is
            // used again for the date and stamp splits further down.
            char[] separator = Helpers.CharArrayFactory.CreateCharArray(Lookups.IntLookup.GetInt(225960));
            separator[Lookups.IntLookup.GetInt(225964)] = (char)Lookups.IntLookup.GetInt(225968);
            // The split must yield enough parts for both indices below. Otherwise indexing throws
            // IndexOutOfRangeException.
            string[] dataarr = monthtext.Split(separator);
            int year = Helpers.SingletonHolder1065.Parse(dataarr[Lookups.IntLookup.GetInt(225972)]);
            int nowmonth = Helpers.SingletonHolder1065.Parse(dataarr[Lookups.IntLookup.GetInt(225976)]);
            // The day count comes from the current thread culture's calendar, so it can differ
            // between cultures. For example, year 2024 and month 2 give 29 under a Gregorian
            // calendar. An out-of-range year or month throws ArgumentOutOfRangeException. yan then
            // drives the date bounds, the number of day columns, both day loops and the remark
            // layout.
            int yan = System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetDaysInMonth(year, nowmonth);
            // Only three day counts are handled. Any other count leaves stime, etime and
            // extracondition empty, so the per-row statement takes the plain branch and the query
            // gets empty bounds.
            if (yan == Lookups.IntLookup.GetInt(225980))
            {
                stime = Lookups.LiteralStrings.GetString(601612);
                etime = Lookups.LiteralStrings.GetString(601703);
                extracondition = Lookups.LiteralStrings.GetString(601818);
            }
            else if (yan == Lookups.IntLookup.GetInt(225984))
            {
                stime = Lookups.LiteralStrings.GetString(601930);
                etime = Lookups.LiteralStrings.GetString(601979);
                extracondition = Lookups.LiteralStrings.GetString(602087);
            }
            else if (yan == Lookups.IntLookup.GetInt(225988))
            {
                stime = Lookups.LiteralStrings.GetString(602098);
                etime = Lookups.LiteralStrings.GetString(602236);
                extracondition = Lookups.LiteralStrings.GetString(602406);
            }
            // The main query is built from fixed fragments. The two date bounds are spliced in at
            // two places, and the filters come last.
            StringBuilder sb = new StringBuilder();
            sb.Append(Lookups.LiteralStrings.GetString(602571));
            sb.Append(Lookups.LiteralStrings.GetString(602937));
            sb.Append(Lookups.LiteralStrings.GetString(603297));
            sb.Append(Lookups.LiteralStrings.GetString(603523));
            sb.Append(string.Concat(Lookups.LiteralStrings.GetString(603791), stime));
            sb.Append(Lookups.LiteralStrings.GetString(603888));
            sb.Append(Lookups.LiteralStrings.GetString(604044));
            sb.Append(Lookups.LiteralStrings.GetString(604206));
            sb.Append(Lookups.LiteralStrings.GetString(604321));
            sb.Append(Lookups.LiteralStrings.GetString(604436));
            sb.Append(Lookups.LiteralStrings.GetString(604553));
            sb.Append(Lookups.LiteralStrings.GetString(604664));
            sb.Append(Lookups.LiteralStrings.GetString(604777));
            sb.Append(Lookups.LiteralStrings.GetString(604915));
            sb.Append(Lookups.LiteralStrings.GetString(605083));
            sb.Append(Lookups.LiteralStrings.GetString(605255));
            sb.Append(Lookups.LiteralStrings.GetString(605429));
            sb.Append(Lookups.LiteralStrings.GetString(605599));
            sb.Append(string.Concat(Lookups.LiteralStrings.GetString(605771), etime));
            // AppendFormat puts monthtime and whereand into the format string's placeholders. Any
            // stray braces in that format text would make it throw FormatException.
            sb.AppendFormat(Lookups.LiteralStrings.GetString(605812), monthtime, whereand);
            // Runs the query and takes one table from the result set by index. If the query
            // returns fewer tables, this indexing throws.
            DataTable dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(225992)];
            // Reshapes the raw rows into dt2, the table the per-row loop walks. The first string
            // passed here is the same column name that later decides whether a row gets an update
            // statement.
            DataTable dt2 = Helpers.SingletonSentinel030.Build(this, dt, Lookups.LiteralStrings.GetString(611942), Lookups.LiteralStrings.GetString(611963), Lookups.LiteralStrings.GetString(611972));
            StringBuilder sql = new StringBuilder();
            string checksql = Lookups.LiteralStrings.GetString(611983);
            // Runs a check query and reads back a text result. The follow-up statement runs only
            // when that result equals a fixed literal. The same statement text is run again,
            // unconditionally, just before the method returns.
            string checkresult = Helpers.DuskyOutpost.Query(Lookups.ConnectionFactory.GetDbHelper(DBName), checksql, Lookups.IntLookup.GetInt(225996));
            if (string.Equals(checkresult, Lookups.LiteralStrings.GetString(913)))
            {
                sql = new StringBuilder();
                sql.Append(Lookups.LiteralStrings.GetString(612123));
                Lookups.ProcedureInvoker.Execute(Lookups.ConnectionFactory.GetDbHelper(DBName), sql.ToString());
            }
            // Each statement gets a new builder so no text carries over from the previous one.
            sql = new StringBuilder();
            sql.Append(Lookups.LiteralStrings.GetString(612198));
            sql.Append(Lookups.LiteralStrings.GetString(612279));
            sql.Append(Lookups.LiteralStrings.GetString(612354));
            sql.Append(Lookups.LiteralStrings.GetString(612415));
            int col = Lookups.IntLookup.GetInt(226012);
            // The condition compares col with yan, so the number of per-day column fragments
            // follows the month's day count. col goes by ref only to be turned into text.
            for (; (col > yan ? 1 : 0) == Lookups.IntLookup.GetInt(226020); col += Lookups.IntLookup.GetInt(226016))
            {
                // Each fragment wraps the number in fixed text. The resulting column names are
                // what addsql must later match for the per-row cell lookups to work.
                sql.Append(Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(612472), Helpers.SingletonHolder0116.ToStringFromRef(ref col), Lookups.LiteralStrings.GetString(612479)));
            }
            sql.Append(Lookups.LiteralStrings.GetString(612516));
            sql.Append(Lookups.LiteralStrings.GetString(612575));
            sql.Append(Lookups.LiteralStrings.GetString(612632));
            sql.Append(Lookups.LiteralStrings.GetString(612685));
            sql.Append(Lookups.LiteralStrings.GetString(612744));
            sql.Append(Lookups.LiteralStrings.GetString(612801));
            // Creates or prepares the work table from the fragments. It must run before the
            // per-row statements below, which write into it.
            Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DBName), sql.ToString());
            Lookups.DataTableBuilder.ToDataTable(Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.LiteralStrings.GetString(612890)).Tables, Lookups.IntLookup.GetInt(226024));
            // Row index for dt2, stepped by a looked-up amount at the bottom of the loop.
            int i = Lookups.IntLookup.GetInt(226040);
            while (i < dt2.Rows.Count)
            {
                var current = dt2.Rows[i];
                // Six counters are reset for every row, so the totals written in each statement
                // cover that row only. api, cid and doc are doubles because their increments come
                // from GetDouble; cmd, con and cus are ints.
                double api = Lookups.IntLookup.GetDouble(226044);
                double cid = Lookups.IntLookup.GetDouble(226052);
                int cmd = Lookups.IntLookup.GetInt(226060);
                int con = Lookups.IntLookup.GetInt(226064);
                int cus = Lookups.IntLookup.GetInt(226068);
                double doc = Lookups.IntLookup.GetDouble(226072);
                // a1 walks the days of the month for the current row. Its loop ends by the same
                // comparison against yan as the column loop above, so both cover the same days.
                int a1 = Lookups.IntLookup.GetInt(226080);
                while ((a1 > yan ? 1 : 0) == Lookups.IntLookup.GetInt(226272))
                {
                    // addsql is both the column name of the day's cell in the row and the text
                    // searched for in the ifdatecount result. Small day numbers get a fixed
                    // literal prefix; larger ones use the plain number, so it has to match how the
                    // columns were named.
                    string addsql = "";
                    if (a1 < Lookups.IntLookup.GetInt(226084))
                    {
                        addsql = string.Concat(Lookups.LiteralStrings.GetString(70850), Helpers.SingletonHolder0116.ToStringFromRef(ref a1));
                    }
                    else
                    {
                        addsql = Helpers.SingletonHolder0116.ToStringFromRef(ref a1);
                    }
                    // The day is processed only when the text returned by ifdatecount for this
                    // month and day does not contain addsql. Otherwise the cell and the counters
                    // are left as they are.
                    if (!this.ifdatecount(Lookups.ConditionBuilder.BuildSelectSql(month, Lookups.LiteralStrings.GetString(6467), addsql), DBName).Contains(addsql))
                    {
                        // Uses the current local time, so the same data can give different results
                        // depending on the day the method runs.
                        DateTime now = DateTime.Now;
                        string today = Helpers.SingletonSentinel141.Format(ref now, Lookups.LiteralStrings.GetString(613084));
                        char[] todaysep = Helpers.CharArrayFactory.CreateCharArray(Lookups.IntLookup.GetInt(226088));
                        todaysep[Lookups.IntLookup.GetInt(226092)] = (char)Lookups.IntLookup.GetInt(226096);
                        // The formatted date is split and one part is parsed, then compared with
                        // the day number. The format and separator come from lookups, and the
                        // split must produce the indexed part.
                        string[] todayparts = today.Split(todaysep);
                        string dayofmonth = todayparts[Lookups.IntLookup.GetInt(226100)];
                        // a1 is turned into text and parsed back for the comparison. Worked case:
                        // if the parsed part is 15 and a1 is 10, the first branch runs and cell
                        // "10" is blanked; if a1 is 20, the stamp is evaluated instead.
                        if (Helpers.SingletonHolder1065.Parse(dayofmonth) > Helpers.SingletonHolder1065.Parse(Helpers.SingletonHolder0116.ToStringFromRef(ref a1)))
                        {
                            // Blanking the cell also skips every counter, so these days add
                            // nothing to the row's totals.
                            Helpers.InstanceHolder125.SetColumnValue(current, addsql, "");
                        }
                        else
                        {
                            // A DBNull cell gives an empty string from ToString, and Trim then
                            // removes surrounding spaces. A missing addsql column throws
                            // ArgumentException.
                            string kqstamp = current[addsql].ToString().Trim();
                            // A stamp equal to this literal is marked with the shared display
                            // value and counted in doc. The same literal also serves as the prefix
                            // for small day numbers.
                            if (string.Equals(kqstamp, Lookups.LiteralStrings.GetString(70850)))
                            {
                                Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613103));
                                doc += Lookups.IntLookup.GetDouble(226104);
                            }
                            else if (kqstamp.Contains(Lookups.LiteralStrings.GetString(10884)))
                            {
                                // The stamp is split once, and two of its parts are each split
                                // again; only the first sub-part of each is kept as s10 and s11. A
                                // stamp with fewer parts than the indices used throws
                                // IndexOutOfRangeException.
                                char[] s1 = Helpers.CharArrayFactory.CreateCharArray(Lookups.IntLookup.GetInt(226112));
                                s1[Lookups.IntLookup.GetInt(226116)] = (char)Lookups.IntLookup.GetInt(226120);
                                string[] s4 = kqstamp.Split(s1);
                                string s5 = s4[Lookups.IntLookup.GetInt(226124)];
                                char[] s6 = Helpers.CharArrayFactory.CreateCharArray(Lookups.IntLookup.GetInt(226128));
                                s6[Lookups.IntLookup.GetInt(226132)] = (char)Lookups.IntLookup.GetInt(226136);
                                string[] s8 = s5.Split(s6);
                                string s10 = s8[Lookups.IntLookup.GetInt(226140)];
                                string s2 = s4[Lookups.IntLookup.GetInt(226148)];
                                char[] s7 = Helpers.CharArrayFactory.CreateCharArray(Lookups.IntLookup.GetInt(226152));
                                s7[Lookups.IntLookup.GetInt(226156)] = (char)Lookups.IntLookup.GetInt(226160);
                                string[] s9 = s2.Split(s7);
                                string s11 = s9[Lookups.IntLookup.GetInt(226164)];
                                // s10 chooses a group and s11 chooses a case within it. Each
                                // matching pair writes one display value into the cell and adds a
                                // looked-up amount to exactly one counter. A pair that matches no
                                // case leaves both the cell and the counters unchanged.
                                if (string.Equals(s10, Lookups.LiteralStrings.GetString(70850)))
                                {
                                    // In this group, the four s11 values go to api, cid, doc and
                                    // doc in turn. Only the first two get their own display
                                    // values; the others share the common one.
                                    if (string.Equals(s11, Lookups.LiteralStrings.GetString(70850)))
                                    {
                                        Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613106));
                                        api += Lookups.IntLookup.GetDouble(226172);
                                    }
                                    else if (string.Equals(s11, Lookups.LiteralStrings.GetString(913)))
                                    {
                                        Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613109));
                                        cid += Lookups.IntLookup.GetDouble(226180);
                                    }
                                    else if (string.Equals(s11, Lookups.LiteralStrings.GetString(71442)))
                                    {
                                        Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613103));
                                        doc += Lookups.IntLookup.GetDouble(226188);
                                    }
                                    else if (string.Equals(s11, Lookups.LiteralStrings.GetString(498496)))
                                    {
                                        Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613103));
                                        doc += Lookups.IntLookup.GetDouble(226196);
                                    }
                                }
                                else if (string.Equals(s10, Lookups.LiteralStrings.GetString(913)))
                                {
                                    // In this group, the first two s11 values share one display
                                    // value and both count into cmd; the other two count into doc.
                                    if (string.Equals(s11, Lookups.LiteralStrings.GetString(70850)))
                                    {
                                        Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613114));
                                        cmd += Lookups.IntLookup.GetInt(226204);
                                    }
                                    else if (string.Equals(s11, Lookups.LiteralStrings.GetString(913)))
                                    {
                                        Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613114));
                                        cmd += Lookups.IntLookup.GetInt(226208);
                                    }
                                    else if (string.Equals(s11, Lookups.LiteralStrings.GetString(71442)))
                                    {
                                        Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613103));
                                        doc += Lookups.IntLookup.GetDouble(226212);
                                    }
                                    else if (string.Equals(s11, Lookups.LiteralStrings.GetString(498496)))
                                    {
                                        Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613103));
                                        doc += Lookups.IntLookup.GetDouble(226220);
                                    }
                                }
                                else if (string.Equals(s10, Lookups.LiteralStrings.GetString(71442)))
                                {
                                    // In this group, three s11 values count into doc and the
                                    // fourth counts into cid. All four write the shared display
                                    // value.
                                    if (string.Equals(s11, Lookups.LiteralStrings.GetString(70850)))
                                    {
                                        Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613103));
                                        doc += Lookups.IntLookup.GetDouble(226228);
                                    }
                                    else if (string.Equals(s11, Lookups.LiteralStrings.GetString(913)))
                                    {
                                        Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613103));
                                        doc += Lookups.IntLookup.GetDouble(226236);
                                    }
                                    else if (string.Equals(s11, Lookups.LiteralStrings.GetString(71442)))
                                    {
                                        Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613103));
                                        doc += Lookups.IntLookup.GetDouble(226244);
                                    }
                                    else if (string.Equals(s11, Lookups.LiteralStrings.GetString(498496)))
                                    {
                                        Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613103));
                                        cid += Lookups.IntLookup.GetDouble(226252);
                                    }
                                }
                                else if (string.Equals(s10, Lookups.LiteralStrings.GetString(498496)))
                                {
                                    // Here s11 is never checked: every stamp whose first part
                                    // matches this value counts into cid.
                                    Helpers.InstanceHolder125.SetColumnValue(current, addsql, Lookups.LiteralStrings.GetString(613103));
                                    cid += Lookups.IntLookup.GetDouble(226260);
                                }
                            }
                        }
                    }
                    // The day step runs on every path, including days skipped by the ifdatecount
                    // check, so the loop always moves toward its end.
                    a1 += Lookups.IntLookup.GetInt(226268);
                }
                // Only rows with a non-blank value in this column get a statement. Other rows
                // still have their cells changed in dt2 but are not written.
                if (!string.Equals(current[Lookups.LiteralStrings.GetString(611942)].ToString().Trim(), ""))
                {
                    // The remark layout follows the day count: the three handled counts join two,
                    // one or three trimmed row values between fixed text. Any other count leaves
                    // remark empty, which selects the shorter totals layout further down.
                    if (yan == Lookups.IntLookup.GetInt(226276))
                    {
                        string[] kqts = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226280));
                        kqts[Lookups.IntLookup.GetInt(226284)] = Lookups.LiteralStrings.GetString(11648);
                        kqts[Lookups.IntLookup.GetInt(226288)] = current[Lookups.LiteralStrings.GetString(613119)].ToString().Trim();
                        kqts[Lookups.IntLookup.GetInt(226292)] = Lookups.LiteralStrings.GetString(190214);
                        kqts[Lookups.IntLookup.GetInt(226296)] = current[Lookups.LiteralStrings.GetString(613124)].ToString().Trim();
                        kqts[Lookups.IntLookup.GetInt(226300)] = Lookups.LiteralStrings.GetString(1928);
                        remark = string.Concat(kqts);
                    }
                    else if (yan == Lookups.IntLookup.GetInt(226304))
                    {
                        remark = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(11648), current[Lookups.LiteralStrings.GetString(613119)].ToString().Trim(), Lookups.LiteralStrings.GetString(1928));
                    }
                    else if (yan == Lookups.IntLookup.GetInt(226308))
                    {
                        // Same as the first layout but with a third row value added. The
                        // separators are the same literals as in the first layout.
                        string[] kqts = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226312));
                        kqts[Lookups.IntLookup.GetInt(226316)] = Lookups.LiteralStrings.GetString(11648);
                        kqts[Lookups.IntLookup.GetInt(226320)] = current[Lookups.LiteralStrings.GetString(613119)].ToString().Trim();
                        kqts[Lookups.IntLookup.GetInt(226324)] = Lookups.LiteralStrings.GetString(190214);
                        kqts[Lookups.IntLookup.GetInt(226328)] = current[Lookups.LiteralStrings.GetString(613124)].ToString().Trim();
                        kqts[Lookups.IntLookup.GetInt(226332)] = Lookups.LiteralStrings.GetString(190214);
                        kqts[Lookups.IntLookup.GetInt(226336)] = current[Lookups.LiteralStrings.GetString(613129)].ToString().Trim();
                        kqts[Lookups.IntLookup.GetInt(226340)] = Lookups.LiteralStrings.GetString(1928);
                        remark = string.Concat(kqts);
                    }
                    // A new builder for each row keeps one row's statement from collecting text
                    // left over from earlier rows.
                    sql = new StringBuilder();
                    // extracondition is empty exactly when the day count matched none of the three
                    // handled values. In that case a fixed statement head is used instead of one
                    // wrapped around the condition.
                    if (string.IsNullOrEmpty(extracondition))
                    {
                        sql.Append(Lookups.LiteralStrings.GetString(613139));
                    }
                    else
                    {
                        sql.Append(Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(613599), extracondition, Lookups.LiteralStrings.GetString(613923)));
                    }
                    // Each setN array joins two trimmed row values with fixed separators. The
                    // values are added as they come, without the quote doubling used on the
                    // filters.
                    string[] set1 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226344));
                    set1[Lookups.IntLookup.GetInt(226348)] = Lookups.LiteralStrings.GetString(11648);
                    set1[Lookups.IntLookup.GetInt(226352)] = current[Lookups.LiteralStrings.GetString(611942)].ToString().Trim();
                    set1[Lookups.IntLookup.GetInt(226356)] = Lookups.LiteralStrings.GetString(190214);
                    set1[Lookups.IntLookup.GetInt(226360)] = current[Lookups.LiteralStrings.GetString(614063)].ToString().Trim();
                    set1[Lookups.IntLookup.GetInt(226364)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set1));
                    string[] set2 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226368));
                    set2[Lookups.IntLookup.GetInt(226372)] = Lookups.LiteralStrings.GetString(11648);
                    set2[Lookups.IntLookup.GetInt(226376)] = current[Lookups.LiteralStrings.GetString(613134)].ToString().Trim();
                    set2[Lookups.IntLookup.GetInt(226380)] = Lookups.LiteralStrings.GetString(190214);
                    set2[Lookups.IntLookup.GetInt(226384)] = current[Lookups.LiteralStrings.GetString(614088)].ToString().Trim();
                    set2[Lookups.IntLookup.GetInt(226388)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set2));
                    // One lone value is added between the paired groups. It uses the same opening
                    // text and closing separator as the pairs.
                    sql.Append(Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(11648), current[Lookups.LiteralStrings.GetString(614093)].ToString().Trim(), Lookups.LiteralStrings.GetString(7391)));
                    string[] set3 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226392));
                    set3[Lookups.IntLookup.GetInt(226396)] = Lookups.LiteralStrings.GetString(11648);
                    set3[Lookups.IntLookup.GetInt(226400)] = current[Lookups.LiteralStrings.GetString(614098)].ToString().Trim();
                    set3[Lookups.IntLookup.GetInt(226404)] = Lookups.LiteralStrings.GetString(190214);
                    set3[Lookups.IntLookup.GetInt(226408)] = current[Lookups.LiteralStrings.GetString(614103)].ToString().Trim();
                    set3[Lookups.IntLookup.GetInt(226412)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set3));
                    string[] set4 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226416));
                    set4[Lookups.IntLookup.GetInt(226420)] = Lookups.LiteralStrings.GetString(11648);
                    set4[Lookups.IntLookup.GetInt(226424)] = current[Lookups.LiteralStrings.GetString(614108)].ToString().Trim();
                    set4[Lookups.IntLookup.GetInt(226428)] = Lookups.LiteralStrings.GetString(190214);
                    set4[Lookups.IntLookup.GetInt(226432)] = current[Lookups.LiteralStrings.GetString(614113)].ToString().Trim();
                    set4[Lookups.IntLookup.GetInt(226436)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set4));
                    string[] set5 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226440));
                    set5[Lookups.IntLookup.GetInt(226444)] = Lookups.LiteralStrings.GetString(11648);
                    set5[Lookups.IntLookup.GetInt(226448)] = current[Lookups.LiteralStrings.GetString(614118)].ToString().Trim();
                    set5[Lookups.IntLookup.GetInt(226452)] = Lookups.LiteralStrings.GetString(190214);
                    set5[Lookups.IntLookup.GetInt(226456)] = current[Lookups.LiteralStrings.GetString(614123)].ToString().Trim();
                    set5[Lookups.IntLookup.GetInt(226460)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set5));
                    string[] set6 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226464));
                    set6[Lookups.IntLookup.GetInt(226468)] = Lookups.LiteralStrings.GetString(11648);
                    set6[Lookups.IntLookup.GetInt(226472)] = current[Lookups.LiteralStrings.GetString(614128)].ToString().Trim();
                    set6[Lookups.IntLookup.GetInt(226476)] = Lookups.LiteralStrings.GetString(190214);
                    set6[Lookups.IntLookup.GetInt(226480)] = current[Lookups.LiteralStrings.GetString(4005)].ToString().Trim();
                    set6[Lookups.IntLookup.GetInt(226484)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set6));
                    string[] set7 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226488));
                    set7[Lookups.IntLookup.GetInt(226492)] = Lookups.LiteralStrings.GetString(11648);
                    set7[Lookups.IntLookup.GetInt(226496)] = current[Lookups.LiteralStrings.GetString(4433)].ToString().Trim();
                    set7[Lookups.IntLookup.GetInt(226500)] = Lookups.LiteralStrings.GetString(190214);
                    set7[Lookups.IntLookup.GetInt(226504)] = current[Lookups.LiteralStrings.GetString(614133)].ToString().Trim();
                    set7[Lookups.IntLookup.GetInt(226508)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set7));
                    string[] set8 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226512));
                    set8[Lookups.IntLookup.GetInt(226516)] = Lookups.LiteralStrings.GetString(11648);
                    set8[Lookups.IntLookup.GetInt(226520)] = current[Lookups.LiteralStrings.GetString(614138)].ToString().Trim();
                    set8[Lookups.IntLookup.GetInt(226524)] = Lookups.LiteralStrings.GetString(190214);
                    set8[Lookups.IntLookup.GetInt(226528)] = current[Lookups.LiteralStrings.GetString(614143)].ToString().Trim();
                    set8[Lookups.IntLookup.GetInt(226532)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set8));
                    string[] set9 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226536));
                    set9[Lookups.IntLookup.GetInt(226540)] = Lookups.LiteralStrings.GetString(11648);
                    set9[Lookups.IntLookup.GetInt(226544)] = current[Lookups.LiteralStrings.GetString(4397)].ToString().Trim();
                    set9[Lookups.IntLookup.GetInt(226548)] = Lookups.LiteralStrings.GetString(190214);
                    set9[Lookups.IntLookup.GetInt(226552)] = current[Lookups.LiteralStrings.GetString(4185)].ToString().Trim();
                    set9[Lookups.IntLookup.GetInt(226556)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set9));
                    string[] set10 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226560));
                    set10[Lookups.IntLookup.GetInt(226564)] = Lookups.LiteralStrings.GetString(11648);
                    set10[Lookups.IntLookup.GetInt(226568)] = current[Lookups.LiteralStrings.GetString(614148)].ToString().Trim();
                    set10[Lookups.IntLookup.GetInt(226572)] = Lookups.LiteralStrings.GetString(190214);
                    set10[Lookups.IntLookup.GetInt(226576)] = current[Lookups.LiteralStrings.GetString(614153)].ToString().Trim();
                    set10[Lookups.IntLookup.GetInt(226580)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set10));
                    // This single value uses a different closing literal from the pairs around it,
                    // so it has its own place in the statement.
                    sql.Append(Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(614158), current[Lookups.LiteralStrings.GetString(614165)].ToString().Trim(), Lookups.LiteralStrings.GetString(10934)));
                    string[] set11 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226584));
                    set11[Lookups.IntLookup.GetInt(226588)] = Lookups.LiteralStrings.GetString(11648);
                    set11[Lookups.IntLookup.GetInt(226592)] = current[Lookups.LiteralStrings.GetString(4207)].ToString().Trim();
                    set11[Lookups.IntLookup.GetInt(226596)] = Lookups.LiteralStrings.GetString(190214);
                    set11[Lookups.IntLookup.GetInt(226600)] = current[Lookups.LiteralStrings.GetString(5160)].ToString().Trim();
                    set11[Lookups.IntLookup.GetInt(226604)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set11));
                    string[] set12 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226608));
                    set12[Lookups.IntLookup.GetInt(226612)] = Lookups.LiteralStrings.GetString(11648);
                    set12[Lookups.IntLookup.GetInt(226616)] = current[Lookups.LiteralStrings.GetString(614170)].ToString().Trim();
                    set12[Lookups.IntLookup.GetInt(226620)] = Lookups.LiteralStrings.GetString(190214);
                    set12[Lookups.IntLookup.GetInt(226624)] = current[Lookups.LiteralStrings.GetString(614175)].ToString().Trim();
                    set12[Lookups.IntLookup.GetInt(226628)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set12));
                    string[] set13 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226632));
                    set13[Lookups.IntLookup.GetInt(226636)] = Lookups.LiteralStrings.GetString(11648);
                    set13[Lookups.IntLookup.GetInt(226640)] = current[Lookups.LiteralStrings.GetString(614180)].ToString().Trim();
                    set13[Lookups.IntLookup.GetInt(226644)] = Lookups.LiteralStrings.GetString(190214);
                    set13[Lookups.IntLookup.GetInt(226648)] = current[Lookups.LiteralStrings.GetString(614185)].ToString().Trim();
                    set13[Lookups.IntLookup.GetInt(226652)] = Lookups.LiteralStrings.GetString(7391);
                    sql.Append(string.Concat(set13));
                    // remark is tested here as the only switch between the two totals layouts. The
                    // two layouts differ only in whether remark and its surrounding text come
                    // between the row values and the counters.
                    if (string.IsNullOrEmpty(remark))
                    {
                        string[] totals = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226656));
                        totals[Lookups.IntLookup.GetInt(226660)] = Lookups.LiteralStrings.GetString(11648);
                        totals[Lookups.IntLookup.GetInt(226664)] = current[Lookups.LiteralStrings.GetString(614190)].ToString().Trim();
                        totals[Lookups.IntLookup.GetInt(226668)] = Lookups.LiteralStrings.GetString(190214);
                        totals[Lookups.IntLookup.GetInt(226672)] = current[Lookups.LiteralStrings.GetString(614195)].ToString().Trim();
                        totals[Lookups.IntLookup.GetInt(226676)] = Lookups.LiteralStrings.GetString(190214);
                        // Double counters go through one formatter and int counters through
                        // another. con and cus keep their reset values, since the day loop never
                        // changes them.
                        totals[Lookups.IntLookup.GetInt(226680)] = Helpers.SingletonHolder0232.ToText(ref cid);
                        totals[Lookups.IntLookup.GetInt(226684)] = Lookups.LiteralStrings.GetString(190214);
                        totals[Lookups.IntLookup.GetInt(226688)] = Helpers.SingletonHolder0116.ToStringFromRef(ref cmd);
                        totals[Lookups.IntLookup.GetInt(226692)] = Lookups.LiteralStrings.GetString(190214);
                        totals[Lookups.IntLookup.GetInt(226696)] = Helpers.SingletonHolder0232.ToText(ref doc);
                        totals[Lookups.IntLookup.GetInt(226700)] = Lookups.LiteralStrings.GetString(190214);
                        totals[Lookups.IntLookup.GetInt(226704)] = Helpers.SingletonHolder0116.ToStringFromRef(ref con);
                        totals[Lookups.IntLookup.GetInt(226708)] = Lookups.LiteralStrings.GetString(190214);
                        totals[Lookups.IntLookup.GetInt(226712)] = Helpers.SingletonHolder0116.ToStringFromRef(ref cus);
                        totals[Lookups.IntLookup.GetInt(226716)] = Lookups.LiteralStrings.GetString(388972);
                        totals[Lookups.IntLookup.GetInt(226720)] = Helpers.SingletonHolder0232.ToText(ref api);
                        totals[Lookups.IntLookup.GetInt(226724)] = Lookups.LiteralStrings.GetString(90400);
                        sql.Append(string.Concat(totals));
                    }
                    else
                    {
                        // The same two row values and the same six counters as the shorter layout,
                        // with remark and its literals placed after the row values.
                        string[] totals = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226728));
                        totals[Lookups.IntLookup.GetInt(226732)] = Lookups.LiteralStrings.GetString(11648);
                        totals[Lookups.IntLookup.GetInt(226736)] = current[Lookups.LiteralStrings.GetString(614190)].ToString().Trim();
                        totals[Lookups.IntLookup.GetInt(226740)] = Lookups.LiteralStrings.GetString(190214);
                        totals[Lookups.IntLookup.GetInt(226744)] = current[Lookups.LiteralStrings.GetString(614195)].ToString().Trim();
                        totals[Lookups.IntLookup.GetInt(226748)] = Lookups.LiteralStrings.GetString(10934);
                        totals[Lookups.IntLookup.GetInt(226752)] = remark;
                        totals[Lookups.IntLookup.GetInt(226756)] = Lookups.LiteralStrings.GetString(374485);
                        totals[Lookups.IntLookup.GetInt(226760)] = Helpers.SingletonHolder0232.ToText(ref cid);
                        totals[Lookups.IntLookup.GetInt(226764)] = Lookups.LiteralStrings.GetString(190214);
                        totals[Lookups.IntLookup.GetInt(226768)] = Helpers.SingletonHolder0116.ToStringFromRef(ref cmd);
                        totals[Lookups.IntLookup.GetInt(226772)] = Lookups.LiteralStrings.GetString(190214);
                        totals[Lookups.IntLookup.GetInt(226776)] = Helpers.SingletonHolder0232.ToText(ref doc);
                        totals[Lookups.IntLookup.GetInt(226780)] = Lookups.LiteralStrings.GetString(190214);
                        totals[Lookups.IntLookup.GetInt(226784)] = Helpers.SingletonHolder0116.ToStringFromRef(ref con);
                        totals[Lookups.IntLookup.GetInt(226788)] = Lookups.LiteralStrings.GetString(190214);
                        totals[Lookups.IntLookup.GetInt(226792)] = Helpers.SingletonHolder0116.ToStringFromRef(ref cus);
                        totals[Lookups.IntLookup.GetInt(226796)] = Lookups.LiteralStrings.GetString(388972);
                        totals[Lookups.IntLookup.GetInt(226800)] = Helpers.SingletonHolder0232.ToText(ref api);
                        totals[Lookups.IntLookup.GetInt(226804)] = Lookups.LiteralStrings.GetString(90400);
                        sql.Append(string.Concat(totals));
                    }
                    // One statement is run per qualifying row, right away, so rows written earlier
                    // are already stored if a later row throws.
                    Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DBName), sql.ToString());
                }
                // Advancing at the end of the body means every row, written or not, is passed
                // exactly once.
                i += Lookups.IntLookup.GetInt(226820);
            }
            // GetWorkDay supplies a number that goes into the paging query. It is fetched after
            // all rows have been written.
            int total = this.GetWorkDay(DBName);
            // The count query reads what the per-row statements stored. It must therefore run
            // after the loop, or count would miss this call's rows.
            string pagesql = Lookups.LiteralStrings.GetString(614200);
            DataTable result = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), pagesql).Tables[Lookups.IntLookup.GetInt(226824)];
            // count is the number of rows returned, not a value read from them, so the whole
            // unpaged set is loaded just to count it.
            count = result.Rows.Count;
            // The paging query is built from fixed text with pagesize, the GetWorkDay value and
            // page placed between the pieces. These are ints, so no quoting is needed.
            string[] sql4 = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(226828));
            sql4[Lookups.IntLookup.GetInt(226832)] = Lookups.LiteralStrings.GetString(614305);
            sql4[Lookups.IntLookup.GetInt(226836)] = Helpers.SingletonHolder0116.ToStringFromRef(ref pagesize);
            sql4[Lookups.IntLookup.GetInt(226840)] = Lookups.LiteralStrings.GetString(614334);
            sql4[Lookups.IntLookup.GetInt(226844)] = Helpers.SingletonHolder0116.ToStringFromRef(ref total);
            sql4[Lookups.IntLookup.GetInt(226848)] = Lookups.LiteralStrings.GetString(614502);
            sql4[Lookups.IntLookup.GetInt(226852)] = Helpers.SingletonHolder0116.ToStringFromRef(ref page);
            sql4[Lookups.IntLookup.GetInt(226856)] = Lookups.LiteralStrings.GetString(614654);
            pagesql = string.Concat(sql4);
            // The returned page is read before the closing statement below runs.
            result = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), pagesql).Tables[Lookups.IntLookup.GetInt(226860)];
            sql = new StringBuilder();
            // The same statement text as the conditional step near the start, now run on every
            // successful path. Because it runs after the page has been read, result already holds
            // its rows.
            sql.Append(Lookups.LiteralStrings.GetString(612123));
            Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DBName), sql.ToString());
            // count was set by the earlier query and the returned table holds only the requested
            // page. An exception anywhere above skips the closing statement.
            return result;
        }
    }
}
