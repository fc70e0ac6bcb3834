/*
 * Imports period promotion data by turning database rows into SQL text and running it against the
 * database named by DBName. ImportPeriodPromotionData reads the source rows for a date range and
 * runs one built statement batch per row. After each batch it reads the goods rows keyed by that
 * row's strsqlOut value. Depending on the batch result and the goods-row count, it either runs one
 * follow-up statement or runs an update and then InsertPtype, InsertEtype, InsertBtype and
 * InsertStock in that order. Each query or execute call opens its own connection through
 * Lookups.ConnectionFactory.Create(DBName), so the steps share no connection or transaction.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// Derives from IxreDex_12_7 and overrides its promotion import, adding four public helpers
    /// that the override calls.
    /// </summary>
    internal class IxreDex_12_8: IxreDex_12_7
    {
        public IxreDex_12_8():base()
        {

        }
        /// <summary>
        /// billCode and btypeids are not read here; the date range, LoginId and DBName drive the
        /// whole import.
        /// </summary>
        public override bool ImportPeriodPromotionData(string billCode,string staDate, string endDate1,string btypeids,string LoginId,string DBName)
        {

            string SQL = Lookups.LiteralStrings.GetString(2981272);
                
                // Doubling each single quote keeps a quote inside the date text from ending a
                // quoted SQL literal when the value is formatted into the statement; null passes
                // through as null.
                string beginDate = staDate == null ? null : staDate.Replace("'", "''");
                string endDate = endDate1 == null ? null : endDate1.Replace("'", "''");
                DateTime now = DateTime.Now;
                // Placeholders in the looked-up SQL template take the begin date, end date and the
                // current time, formatted with a looked-up pattern.
                string strSQL = string.Format(SQL, beginDate, endDate, Lookups.DateFormatter.Format(ref now, Lookups.LiteralStrings.GetString(29762)));
                
                // Query returns a DataSet, and only the table at the looked-up index is used as
                // the list of source rows.
                DataTable dtypeyn = Lookups.DbCommandFactory.Query(Lookups.ConnectionFactory.Create(DBName), strSQL).Tables[Lookups.IntLookup.GetInt(204672)];
                string strExecutesql = string.Empty, SQL1 = string.Empty, oid = string.Empty, strSQL2null = string.Empty, strsqlOut = string.Empty;
                
                // When the row count does not pass the looked-up threshold, no statement runs and
                // the method returns the value computed on the final line.
                if (dtypeyn.Rows.Count > Lookups.IntLookup.GetInt(204676))
                {
                    // strExecutesql, SQL1, oid and the other strings declared above are
                    // overwritten on each pass, so nothing carries over from one row to the next.
                    for (int i = Lookups.IntLookup.GetInt(204680); i < dtypeyn.Rows.Count; i += Lookups.IntLookup.GetInt(204844))
                    {
                        var row = dtypeyn.Rows[i];
                        strsqlOut = row[Lookups.LiteralStrings.GetString(2982034)].ToString();
                            SQL1 = row[Lookups.LiteralStrings.GetString(2982049)].ToString();
                            oid = row[Lookups.LiteralStrings.GetString(2982078)].ToString();
                            // string.Equals with two strings compares ordinally and
                            // case-sensitively. A match selects fixed text, and any other value
                            // derives the text from another column of the same row.
                            if (string.Equals(row[Lookups.LiteralStrings.GetString(2982103)].ToString(), Lookups.LiteralStrings.GetString(70850)))
                            {

                            strSQL2null = Lookups.LiteralStrings.GetString(1277495);
                            // Swaps every occurrence of one looked-up character for another across
                            // the whole fixed text.
                            strSQL2null = strSQL2null.Replace((char)Lookups.IntLookup.GetInt(204684), (char)Lookups.IntLookup.GetInt(204688));

                            }
                            else
                            {
                            // Remove cuts a looked-up span from the column text before the
                            // character swap. It throws ArgumentOutOfRangeException if the text is
                            // shorter than that span.
                            strSQL2null = row[Lookups.LiteralStrings.GetString(2982122)].ToString().Remove(Lookups.IntLookup.GetInt(204692), Lookups.IntLookup.GetInt(204696)).Replace((char)Lookups.IntLookup.GetInt(204700), (char)Lookups.IntLookup.GetInt(204704));
                            }
                        string strSonSQL = Lookups.LiteralStrings.GetString(2982139);
                        // Every value placed in this array fills a numbered placeholder of
                        // strSonSQL. A placeholder whose number is beyond the array length makes
                        // string.Format throw FormatException.
                        object[] objsqlout = Lookups.ObjectArrayFactory.CreateArray(Lookups.IntLookup.GetInt(204708));
                        objsqlout[Lookups.IntLookup.GetInt(204712)] = strsqlOut;
                        objsqlout[Lookups.IntLookup.GetInt(204716)] = row[Lookups.LiteralStrings.GetString(2983445)].ToString();
                        objsqlout[Lookups.IntLookup.GetInt(204720)] = row[Lookups.LiteralStrings.GetString(1277888)].ToString();
                        objsqlout[Lookups.IntLookup.GetInt(204724)] = LoginId;
                        int dateIndex = Lookups.IntLookup.GetInt(204728);
                        now = DateTime.Now;
                        // The current time is read again here, so it can differ slightly from the
                        // time used in the first query.
                        objsqlout[dateIndex] = Lookups.DateReader.Read(ref now).Replace(Lookups.LiteralStrings.GetString(2186), Lookups.LiteralStrings.GetString(6467));
                        objsqlout[Lookups.IntLookup.GetInt(204732)] = SQL1;
                        objsqlout[Lookups.IntLookup.GetInt(204736)] = oid;
                        int partCountIndex = Lookups.IntLookup.GetInt(204740);
                        char[] separators = Lookups.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(204744));
                        separators[Lookups.IntLookup.GetInt(204748)] = (char)Lookups.IntLookup.GetInt(204752);
                        // Split yields one more element than there are separator characters. For
                        // example, text holding two separators gives 3, and empty text gives 1.
                        objsqlout[partCountIndex] = strSQL2null.Split(separators).Length;
                        objsqlout[Lookups.IntLookup.GetInt(204756)] = strSQL2null;
                        objsqlout[Lookups.IntLookup.GetInt(204760)] = row[Lookups.LiteralStrings.GetString(2983458)].ToString();
                        objsqlout[Lookups.IntLookup.GetInt(204764)] = row[Lookups.LiteralStrings.GetString(2983487)].ToString();
                        objsqlout[Lookups.IntLookup.GetInt(204768)] = row[Lookups.LiteralStrings.GetString(2983512)].ToString();
                        objsqlout[Lookups.IntLookup.GetInt(204772)] = row[Lookups.LiteralStrings.GetString(2983533)].ToString();
                        // This slot holds a DateTime object rather than text, so string.Format
                        // renders it with the current culture's default format.
                        objsqlout[Lookups.IntLookup.GetInt(204776)] = DateTime.Now;
                        strExecutesql = string.Format(strSonSQL, objsqlout);

                        string[] sqlParts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(204780));
                        sqlParts[Lookups.IntLookup.GetInt(204784)] = strExecutesql;
                        sqlParts[Lookups.IntLookup.GetInt(204788)] = Lookups.LiteralStrings.GetString(693372);
                        sqlParts[Lookups.IntLookup.GetInt(204792)] = strsqlOut;
                        sqlParts[Lookups.IntLookup.GetInt(204796)] = Lookups.LiteralStrings.GetString(190214);
                        int timeIndex = Lookups.IntLookup.GetInt(204800);
                        now = DateTime.Now;
                        sqlParts[timeIndex] = Lookups.DateText.ToText(ref now);
                        sqlParts[Lookups.IntLookup.GetInt(204804)] = Lookups.LiteralStrings.GetString(693514);
                        // The formatted statement is joined with literal pieces, strsqlOut and a
                        // timestamp text into one batch that runs as a single Execute call.
                        strExecutesql = string.Concat(sqlParts);
                        
                        // insertresultout is whatever DbExecutor.Execute returns for this batch,
                        // and it gates the follow-up work below.
                        int insertresultout = Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.Create(DBName), strExecutesql);

                        string etypeid = row[Lookups.LiteralStrings.GetString(693548)].ToString();
                        string btypeid = row[Lookups.LiteralStrings.GetString(693563)].ToString();
                        string ktypeid = row[Lookups.LiteralStrings.GetString(230655)].ToString();
                        // The goods query is built and run for every row before the result check,
                        // even when the follow-up branch is then skipped.
                        string ptypeSql = Lookups.ConditionBuilder.Build(Lookups.LiteralStrings.GetString(2983548), strsqlOut, Lookups.LiteralStrings.GetString(1928));
                        DataTable dtPtype = Lookups.DbCommandFactory.Query(Lookups.ConnectionFactory.Create(DBName), ptypeSql).Tables[Lookups.IntLookup.GetInt(204808)];
                        // Follow-up work happens only when the batch result passes the looked-up
                        // threshold.
                        if (insertresultout > Lookups.IntLookup.GetInt(204812))
                            {
                                int ptypeCount = dtPtype.Rows.Count;

                                // A goods-row count equal to the looked-up value takes the
                                // single-statement path. Any other count takes the update path and
                                // runs the four helpers.
                                if (ptypeCount == Lookups.IntLookup.GetInt(204816))
                                {
                                    strExecutesql = Lookups.ConditionBuilder.Build(Lookups.LiteralStrings.GetString(742499), strsqlOut, Lookups.LiteralStrings.GetString(396744));
                                    // FilterAppender extends the statement from ConditionBuilder
                                    // with a second clause keyed by the same strsqlOut.
                                    strExecutesql = Lookups.FilterAppender.Append(strExecutesql, Lookups.LiteralStrings.GetString(742606), strsqlOut, Lookups.LiteralStrings.GetString(396744));
                                    insertresultout = Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.Create(DBName), strExecutesql);
                                }
                                else
                                {
                                    string[] updateParts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(204820));
                                    updateParts[Lookups.IntLookup.GetInt(204824)] = Lookups.LiteralStrings.GetString(2983894);
                                    // The goods-row count is turned into text and placed into the
                                    // update statement between two literal pieces.
                                    updateParts[Lookups.IntLookup.GetInt(204828)] = Lookups.IntText.ToText(ref ptypeCount);
                                    updateParts[Lookups.IntLookup.GetInt(204832)] = Lookups.LiteralStrings.GetString(2983985);
                                    updateParts[Lookups.IntLookup.GetInt(204836)] = strsqlOut;
                                    updateParts[Lookups.IntLookup.GetInt(204840)] = Lookups.LiteralStrings.GetString(396744);
                                    strExecutesql = string.Concat(updateParts);
                                    insertresultout = Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.Create(DBName), strExecutesql);

                                    // Each helper reassigns insertresultout, so only the
                                    // InsertStock result is kept, and none of these results
                                    // affects the value returned.
                                    insertresultout = InsertPtype(dtPtype, DBName);

                                    insertresultout = InsertEtype(strsqlOut, etypeid, DBName);

                                    insertresultout = InsertBtype(strsqlOut, btypeid, DBName);

                                    insertresultout = InsertStock(strsqlOut, ktypeid, DBName);
                                }
                            }
                    }

                    // Both return values come from IntLookup and do not depend on any execute
                    // result, so a row whose statements fail leaves the outcome unchanged.
                    return Lookups.IntLookup.GetInt(204848) != 0;
                }

            return Lookups.IntLookup.GetInt(204852) != 0;

         
        }

        /// <summary>
        /// Builds one batch holding an insert per goods row and runs it with a single Execute call,
        /// returning that call's result. With no qualifying rows, the batch text stays empty.
        /// </summary>
        public  int InsertPtype(DataTable dt,string DBName)
        {
            string strSQL = string.Empty, goodsfiled = string.Empty, goodstypeids = string.Empty, strstaticfield = string.Empty, strptypefile = string.Empty;
                
                if (dt.Rows.Count > Lookups.IntLookup.GetInt(204856))
                {
                    for (int i = Lookups.IntLookup.GetInt(204860); i < dt.Rows.Count; i += Lookups.IntLookup.GetInt(204940))
                    {
                        var row = dt.Rows[i];
                        goodsfiled = row[Lookups.LiteralStrings.GetString(2984030)].ToString();
                        goodstypeids = row[Lookups.LiteralStrings.GetString(2984041)].ToString();
                        string[] strSQL2 = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(204864));
                        strSQL2[Lookups.IntLookup.GetInt(204868)] = Lookups.LiteralStrings.GetString(2984056);
                        strSQL2[Lookups.IntLookup.GetInt(204872)] = goodstypeids;
                        strSQL2[Lookups.IntLookup.GetInt(204876)] = Lookups.LiteralStrings.GetString(2984274);
                        strSQL2[Lookups.IntLookup.GetInt(204880)] = goodsfiled;
                        strSQL2[Lookups.IntLookup.GetInt(204884)] = Lookups.LiteralStrings.GetString(7386);
                        string headSql = string.Concat(strSQL2);
                    // A separate head query runs per goods row, keyed by that row's type ids and
                    // field text.
                    DataTable DTPTYPEHEADData = Lookups.DbCommandFactory.Query(Lookups.ConnectionFactory.Create(DBName), headSql).Tables[Lookups.IntLookup.GetInt(204888)];
                    // When the head query returns no rows, both head fields fall back to empty
                    // strings, so the insert still runs with blank values.
                    if (DTPTYPEHEADData.Rows.Count > Lookups.IntLookup.GetInt(204892))
                    {

                        // Only the row at the looked-up index of the head result is read; any
                        // further rows are ignored.
                        strstaticfield = DTPTYPEHEADData.Rows[Lookups.IntLookup.GetInt(204896)][Lookups.LiteralStrings.GetString(104475)].ToString();
                        strptypefile = DTPTYPEHEADData.Rows[Lookups.IntLookup.GetInt(204900)][Lookups.LiteralStrings.GetString(229574)].ToString();
                    }
                    else
                    {
                        strstaticfield = string.Empty;
                        strptypefile = string.Empty;
                    }

                        string strInsertFormat = Lookups.LiteralStrings.GetString(2984303);
                        object[] insertArgs = Lookups.ObjectArrayFactory.CreateArray(Lookups.IntLookup.GetInt(204904));
                        insertArgs[Lookups.IntLookup.GetInt(204908)] = row[Lookups.LiteralStrings.GetString(2982034)].ToString();
                        insertArgs[Lookups.IntLookup.GetInt(204912)] = row[Lookups.LiteralStrings.GetString(2984783)].ToString();
                        insertArgs[Lookups.IntLookup.GetInt(204916)] = strstaticfield;
                        insertArgs[Lookups.IntLookup.GetInt(204920)] = strptypefile;
                        insertArgs[Lookups.IntLookup.GetInt(204924)] = row[Lookups.LiteralStrings.GetString(804926)].ToString();
                        insertArgs[Lookups.IntLookup.GetInt(204928)] = goodstypeids;
                        insertArgs[Lookups.IntLookup.GetInt(204932)] = row[Lookups.LiteralStrings.GetString(2984804)].ToString();
                        int timeIndex = Lookups.IntLookup.GetInt(204936);
                        DateTime now = DateTime.Now;
                        insertArgs[timeIndex] = Lookups.DateText.ToText(ref now);
                        // Each formatted insert is appended to the text built so far, so the
                        // statements run in dt row order within one batch.
                        strSQL = string.Concat(strSQL, string.Format(strInsertFormat, insertArgs));
                    }
                }

            return Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.Create(DBName), strSQL);
        }

        /// <summary>
        /// Writes type records for one bill, picking between two SQL templates by whether etypeid
        /// holds a value.
        /// </summary>
        public int InsertEtype(string  billNumberID ,string etypeid  ,string DBName)
        {
            string strSQL1=string.Empty;
            DateTime now;

            // Null or empty etypeid uses a template that takes only the bill id, a character and
            // the time. Otherwise etypeid becomes an extra argument.
            if (string.IsNullOrEmpty(etypeid))
            {
                string strFormat = Lookups.LiteralStrings.GetString(2985491);
                now = DateTime.Now;
                strSQL1 = string.Format(strFormat, billNumberID, (char)Lookups.IntLookup.GetInt(204944), Lookups.DateText.ToText(ref now));
            }
            else
            {
                string strFormat = Lookups.LiteralStrings.GetString(695873);
                object[] args = Lookups.ObjectArrayFactory.CreateArray(Lookups.IntLookup.GetInt(204948));
                args[Lookups.IntLookup.GetInt(204952)] = billNumberID;
                args[Lookups.IntLookup.GetInt(204956)] = etypeid;
                args[Lookups.IntLookup.GetInt(204960)] = (char)Lookups.IntLookup.GetInt(204964);
                int timeIndex = Lookups.IntLookup.GetInt(204968);
                now = DateTime.Now;
                args[timeIndex] = Lookups.DateText.ToText(ref now);
                strSQL1 = string.Format(strFormat, args);
            }
            
            // Returns the result of the single Execute call; the query itself is not checked
            // before running.
            return Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.Create(DBName), strSQL1);
        
        }

        /// <summary>
        /// Runs a lookup query keyed by billNumberID and uses its row count to choose which of two
        /// templates to run. btypeid does not change which statement is chosen.
        /// </summary>
        public  int InsertBtype(string billNumberID, string btypeid, string DBName)
        {

          string  strSQL1 = "";
          DateTime now;
            DataTable Btypedt = Lookups.DbCommandFactory.Query(Lookups.ConnectionFactory.Create(DBName), Lookups.ConditionBuilder.Build(Lookups.LiteralStrings.GetString(3418487), billNumberID, Lookups.LiteralStrings.GetString(3418588))).Tables[Lookups.IntLookup.GetInt(204972)];
                // Both branches pass the same three arguments (bill id, a looked-up character and
                // the current time text), so only the template text differs.
                if (Btypedt.Rows.Count == Lookups.IntLookup.GetInt(204976))
                {
                    string strFormat = Lookups.LiteralStrings.GetString(3418627);
                    now = DateTime.Now;
                    strSQL1 = string.Format(strFormat, billNumberID, (char)Lookups.IntLookup.GetInt(204980), Lookups.DateText.ToText(ref now));
                }
                else
                {
                    string strFormat = Lookups.LiteralStrings.GetString(3418981);
                    now = DateTime.Now;
                    strSQL1 = string.Format(strFormat, billNumberID, (char)Lookups.IntLookup.GetInt(204984), Lookups.DateText.ToText(ref now));
                }

            return Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.Create(DBName), strSQL1);
        
        }

        /// <summary>
        /// Follows the same pattern as InsertBtype: a count query keyed by billNumberID, a choice
        /// between two templates, then one Execute call whose result is returned.
        /// </summary>
        public int InsertStock(string billNumberID, string ktypeid, string DBName)
        {

         string   strSQL = "";
         DateTime now;
            // The query shares its leading literal with InsertBtype's query and differs only in
            // the trailing literal passed to ConditionBuilder.
            DataTable Stocktypedt = Lookups.DbCommandFactory.Query(Lookups.ConnectionFactory.Create(DBName), Lookups.ConditionBuilder.Build(Lookups.LiteralStrings.GetString(3418487), billNumberID, Lookups.LiteralStrings.GetString(3419341))).Tables[Lookups.IntLookup.GetInt(204988)];
                // A row count equal to the looked-up value selects the first template, and any
                // other count selects the second.
                if (Stocktypedt.Rows.Count == Lookups.IntLookup.GetInt(204992))
                {
                    string strFormat = Lookups.LiteralStrings.GetString(3419380);
                    now = DateTime.Now;
                    strSQL = string.Format(strFormat, billNumberID, (char)Lookups.IntLookup.GetInt(204996), Lookups.DateText.ToText(ref now));
                }
                else
                {
                    string strFormat = Lookups.LiteralStrings.GetString(3419734);
                    now = DateTime.Now;
                    strSQL = string.Format(strFormat, billNumberID, (char)Lookups.IntLookup.GetInt(205000), Lookups.DateText.ToText(ref now));
                }

            return Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.Create(DBName), strSQL);
        }
    }
}
