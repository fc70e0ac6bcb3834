/*
 * Turns a submitted document-type edit into one batch of SQL statements and runs that batch
 * against the database helper chosen from the request. An id list and a login name are read from
 * the request, escaped, and spliced into text templates taken from StringTable. A mode selected
 * from Token114 chooses between the copy-template and re-import regions, and the statements from
 * either region are collected in sqlList. Lookup queries run straight away through a shared query
 * delegate. The collected batch is executed only once, at the end.
 */
using System;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility
{
    namespace WEBEditionName
    {
        /// <summary>
        /// ERPA8Top-9.8.3┷-单据管理┷单据类型
        /// </summary>
        partial class ERPA8Top_98_3 : BaseWEBEditionName
        {


            #region 辅助方法


            /// <summary>
            /// Every read and the final write go to the helper returned by getDbHelper for
            /// SingletonHolder1074's value of editBtype, so all statements in one call target the
            /// same database. The method returns nothing, and the result of the final execution is
            /// kept only in a local variable.
            /// </summary>
            public void AddBtypeLodeOrMore(SubmitAddOrEditBtype editBtype)
            {
                // Accumulator for the batch. The copy branch only appends to it, but the re-import
                // branch first overwrites it with its reset statement, so that statement always
                // leads the batch.
                string sqlList = "";
                // Default mode; it stays in force when Token114 matches neither of the two strings
                // tested below.
                int mode = IntConstants.GetInt(39072);
                // Shared lookup delegate: runs the SQL through SingletonHolder022.ExecuteDataSet
                // on the request's helper and returns the DataSet table at the given index, so
                // every lookup in this method reads from the same source as the final batch.
                Func<string, int, DataTable> query = (sql, tableIndex) => SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(editBtype)), sql).Tables[tableIndex];

                // The emptiness flag (1 when the id text is null or empty, 0 otherwise) is
                // compared with a constant, and this gates all statement building. When the gate
                // fails, sqlList stays empty and the final check decides whether anything runs.
                if ((string.IsNullOrEmpty(InstanceHolder1282.GetValue(editBtype)) ? 1 : 0) == IntConstants.GetInt(39076))
                {
                    // Single quotes are doubled before the text is spliced into SQL. idList is
                    // split from this escaped copy, so each id inherits the escaping.
                    string idText = InstanceHolder1282.GetValue(editBtype).Replace("'", "''");
                    string loginId = EscapeSqlLiteral(Marker058.GetValue(editBtype));
                    // A one-slot separator array filled from a constant char code and used to
                    // split the id text. Split always yields at least one element, so fixed-index
                    // reads such as idList[...] below find an entry even for a single id.
                    char[] separators = new char[IntConstants.GetInt(39080)];
                    separators[IntConstants.GetInt(39084)] = (char)IntConstants.GetInt(39088);
                    string[] idList = idText.Split(separators);

                    string[] templateParts = new string[IntConstants.GetInt(39092)];
                    templateParts[IntConstants.GetInt(39096)] = StringTable.GetString(212460);
                    // The separator token, the same StringTable entry appended between existing
                    // ids in the re-import branch, is replaced with another token so the id list
                    // can be embedded in the lookup query. The same replacement is repeated for
                    // the second occurrence and for the reset statement.
                    templateParts[IntConstants.GetInt(39100)] = idText.Replace(StringTable.GetString(248), StringTable.GetString(190214));
                    templateParts[IntConstants.GetInt(39104)] = StringTable.GetString(213010);
                    templateParts[IntConstants.GetInt(39108)] = loginId;
                    templateParts[IntConstants.GetInt(39112)] = StringTable.GetString(213055);
                    // The timestamp uses a different StringTable format from the one used for the
                    // inserted rows' time values.
                    templateParts[IntConstants.GetInt(39116)] = DateTime.Now.ToString(StringTable.GetString(29762));
                    templateParts[IntConstants.GetInt(39120)] = StringTable.GetString(213102);
                    templateParts[IntConstants.GetInt(39124)] = loginId;
                    templateParts[IntConstants.GetInt(39128)] = StringTable.GetString(213414);
                    templateParts[IntConstants.GetInt(39132)] = BtypeIdSource.GetValue(editBtype);
                    templateParts[IntConstants.GetInt(39136)] = StringTable.GetString(214058);
                    templateParts[IntConstants.GetInt(39140)] = idText.Replace(StringTable.GetString(248), StringTable.GetString(190214));
                    templateParts[IntConstants.GetInt(39144)] = StringTable.GetString(213010);
                    templateParts[IntConstants.GetInt(39148)] = loginId;
                    templateParts[IntConstants.GetInt(39152)] = StringTable.GetString(214884);
                    templateParts[IntConstants.GetInt(39156)] = DateTime.Now.ToString(StringTable.GetString(29762));
                    templateParts[IntConstants.GetInt(39160)] = StringTable.GetString(215050);
                    templateParts[IntConstants.GetInt(39164)] = loginId;
                    templateParts[IntConstants.GetInt(39168)] = StringTable.GetString(215362);
                    // The concatenated text goes through string.Format with an argument array
                    // whose entries are all null. Any {n} item therefore becomes empty text and
                    // doubled braces collapse, so the spliced ids and login must not contain
                    // unbalanced braces, or Format throws.
                    string cmdStr = string.Format(string.Concat(templateParts), new object[IntConstants.GetInt(39172)]);
                    DataTable dt = query(cmdStr, IntConstants.GetInt(39176));

                    // Token114 overrides the mode only on an exact, case-sensitive match with one
                    // of the two StringTable strings.
                    if (string.Equals(Token114.GetValue(editBtype), StringTable.GetString(70850)))
                    {
                        mode = IntConstants.GetInt(39180);
                    }
                    else if (string.Equals(Token114.GetValue(editBtype), StringTable.GetString(913)))
                    {
                        mode = IntConstants.GetInt(39184);
                    }

                    if (mode == IntConstants.GetInt(39188))
                    {
                        #region 复制模板
                        // One formatted statement is appended for each row returned by the
                        // template lookup. Every statement pairs that row's column value with the
                        // same fixed element of idList and the current time.
                        foreach (DataRow dr in dt.Rows)
                        {
                            object[] args = new object[IntConstants.GetInt(39192)];
                            args[IntConstants.GetInt(39196)] = dr[StringTable.GetString(216623)];
                            args[IntConstants.GetInt(39200)] = BtypeIdSource.GetValue(editBtype);
                            args[IntConstants.GetInt(39204)] = InstanceHolder068.GetValue(editBtype);
                            args[IntConstants.GetInt(39208)] = DateTime.Now.ToString(StringTable.GetString(27576));
                            args[IntConstants.GetInt(39212)] = StaticHolder083.GetValue(editBtype);
                            args[IntConstants.GetInt(39216)] = idList[IntConstants.GetInt(39220)];
                            sqlList += string.Format(StringTable.GetString(215407), args);
                        }

                        // The start and the step of this loop both come from constants, and each
                        // visited id gets its own report lookup and statements.
                        for (int idIndex = IntConstants.GetInt(39224); idIndex < idList.Length; idIndex += IntConstants.GetInt(39288))
                        {
                            string innRvPara = idList[idIndex];
                            string reportId = "";
                            string reportSql = StringTable.GetString(216636) + innRvPara + StringTable.GetString(216768);
                            DataTable reportTable = query(reportSql, IntConstants.GetInt(39228));
                            // When several rows come back, the last row's value wins. With no
                            // rows, reportId stays empty and is still spliced into the statements
                            // below.
                            foreach (DataRow dr in reportTable.Rows)
                            {
                                reportId = dr[StringTable.GetString(216775)].ToString();
                            }

                            string[] reportParts = new string[IntConstants.GetInt(39232)];
                            reportParts[IntConstants.GetInt(39236)] = StringTable.GetString(216800);
                            reportParts[IntConstants.GetInt(39240)] = reportId;
                            reportParts[IntConstants.GetInt(39244)] = StringTable.GetString(217084);
                            reportParts[IntConstants.GetInt(39248)] = BtypeIdSource.GetValue(editBtype);
                            reportParts[IntConstants.GetInt(39252)] = StringTable.GetString(217093);
                            reportParts[IntConstants.GetInt(39256)] = reportId;
                            reportParts[IntConstants.GetInt(39260)] = StringTable.GetString(217345);
                            // As with the lookup query, this text is formatted with all-null
                            // arguments.
                            sqlList += string.Format(string.Concat(reportParts), new object[IntConstants.GetInt(39264)]);

                            object[] args = new object[IntConstants.GetInt(39268)];
                            args[IntConstants.GetInt(39272)] = innRvPara;
                            args[IntConstants.GetInt(39276)] = loginId;
                            args[IntConstants.GetInt(39280)] = BtypeIdSource.GetValue(editBtype);
                            args[IntConstants.GetInt(39284)] = DateTime.Now.ToString(StringTable.GetString(27576));
                            sqlList += string.Format(StringTable.GetString(217384), args);
                        }
                        #endregion
                    }
                    else
                    {
                        #region 重导单据
                        // Collects the ids already stored for this document type and login, with
                        // the separator token after each one.
                        string existingIds = "";
                        string existingSql = string.Format(StringTable.GetString(218262), BtypeIdSource.GetValue(editBtype), loginId);
                        DataTable existingTable = query(existingSql, IntConstants.GetInt(39292));
                        foreach (DataRow dr in existingTable.Rows)
                        {
                            // Only rows whose column passes the emptiness-flag check contribute an
                            // id.
                            if ((string.IsNullOrEmpty(dr[StringTable.GetString(218508)].ToString()) ? 1 : 0) == IntConstants.GetInt(39296))
                            {
                                existingIds = existingIds + dr[StringTable.GetString(218508)].ToString() + StringTable.GetString(248);
                            }
                        }
                        char[] trimChars = new char[IntConstants.GetInt(39300)];
                        trimChars[IntConstants.GetInt(39304)] = (char)IntConstants.GetInt(39308);
                        // Drops the trailing separator character so the joined list can be
                        // compared with the submitted id text. For example, with two stored ids
                        // the text "a" sep "b" sep becomes "a" sep "b".
                        existingIds = existingIds.TrimEnd(trimChars);

                        string[] resetParts = new string[IntConstants.GetInt(39312)];
                        resetParts[IntConstants.GetInt(39316)] = StringTable.GetString(218521);
                        resetParts[IntConstants.GetInt(39320)] = BtypeIdSource.GetValue(editBtype);
                        resetParts[IntConstants.GetInt(39324)] = StringTable.GetString(218622);
                        resetParts[IntConstants.GetInt(39328)] = loginId;
                        resetParts[IntConstants.GetInt(39332)] = StringTable.GetString(218653);
                        resetParts[IntConstants.GetInt(39336)] = idText.Replace(StringTable.GetString(248), StringTable.GetString(190214));
                        resetParts[IntConstants.GetInt(39340)] = StringTable.GetString(218698);
                        // Assignment rather than append: anything built earlier is discarded, and
                        // this reset statement opens the re-import batch.
                        sqlList = string.Concat(resetParts);

                        // Format and report rows are re-inserted only when the stored id list
                        // matches the submitted text exactly, including its order. The comparison
                        // uses the unescaped request value.
                        if (string.Equals(existingIds, InstanceHolder1282.GetValue(editBtype)))
                        {
                            string formatSql = string.Format(StringTable.GetString(218709), DateTime.Now.ToString(StringTable.GetString(29762)), BtypeIdSource.GetValue(editBtype), loginId);
                            DataTable formatTable = query(formatSql, IntConstants.GetInt(39344));
                            string reportSql = string.Format(StringTable.GetString(219829), DateTime.Now.ToString(StringTable.GetString(29762)), idList[IntConstants.GetInt(39348)], loginId);
                            DataTable reportTable = query(reportSql, IntConstants.GetInt(39352));

                            for (int i = IntConstants.GetInt(39356); i < formatTable.Rows.Count; i += IntConstants.GetInt(39424))
                            {
                                // Report-row statements are produced only during the one
                                // formatTable iteration whose index equals this constant. For
                                // instance, with three format rows and two report rows, the batch
                                // gets two report statements and three format statements.
                                if (i == IntConstants.GetInt(39360))
                                {
                                    for (int j = IntConstants.GetInt(39364); j < reportTable.Rows.Count; j += IntConstants.GetInt(39396))
                                    {
                                        object[] reportArgs = new object[IntConstants.GetInt(39368)];
                                        reportArgs[IntConstants.GetInt(39372)] = BtypeIdSource.GetValue(editBtype);
                                        reportArgs[IntConstants.GetInt(39376)] = formatTable.Rows[i][StringTable.GetString(216623)].ToString();
                                        // Both the report and the format statements use the same
                                        // fixed element of idList, not the id of the current loop
                                        // pass.
                                        reportArgs[IntConstants.GetInt(39380)] = idList[IntConstants.GetInt(39384)];
                                        reportArgs[IntConstants.GetInt(39388)] = DateTime.Now.ToString(StringTable.GetString(27576));
                                        reportArgs[IntConstants.GetInt(39392)] = reportTable.Rows[j][StringTable.GetString(216623)].ToString();
                                        sqlList += string.Format(StringTable.GetString(220937), reportArgs);
                                    }
                                }

                                object[] formatArgs = new object[IntConstants.GetInt(39400)];
                                formatArgs[IntConstants.GetInt(39404)] = BtypeIdSource.GetValue(editBtype);
                                formatArgs[IntConstants.GetInt(39408)] = formatTable.Rows[i][StringTable.GetString(216623)].ToString();
                                formatArgs[IntConstants.GetInt(39412)] = idList[IntConstants.GetInt(39416)];
                                formatArgs[IntConstants.GetInt(39420)] = DateTime.Now.ToString(StringTable.GetString(27576));
                                sqlList += string.Format(StringTable.GetString(225685), formatArgs);
                            }
                        }

                        for (int idIndex = IntConstants.GetInt(39428); idIndex < idList.Length; idIndex += IntConstants.GetInt(39488))
                        {
                            string innRvPara = idList[idIndex];
                            string[] checkParts = new string[IntConstants.GetInt(39432)];
                            checkParts[IntConstants.GetInt(39436)] = StringTable.GetString(228073);
                            checkParts[IntConstants.GetInt(39440)] = BtypeIdSource.GetValue(editBtype);
                            checkParts[IntConstants.GetInt(39444)] = StringTable.GetString(218622);
                            checkParts[IntConstants.GetInt(39448)] = loginId;
                            checkParts[IntConstants.GetInt(39452)] = StringTable.GetString(228198);
                            checkParts[IntConstants.GetInt(39456)] = innRvPara;
                            checkParts[IntConstants.GetInt(39460)] = StringTable.GetString(228227);
                            string checkCmd = string.Concat(checkParts);
                            // SingletonHolder0173.Call's result is unboxed directly to int, so a
                            // non-int result throws InvalidCastException. An id gets its insert
                            // statement only when the count-style check equals the constant.
                            if ((int)SingletonHolder0173.Call(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(editBtype)), checkCmd) == IntConstants.GetInt(39464))
                            {
                                object[] args = new object[IntConstants.GetInt(39468)];
                                args[IntConstants.GetInt(39472)] = innRvPara;
                                args[IntConstants.GetInt(39476)] = loginId;
                                args[IntConstants.GetInt(39480)] = BtypeIdSource.GetValue(editBtype);
                                args[IntConstants.GetInt(39484)] = DateTime.Now.ToString(StringTable.GetString(27576));
                                sqlList += string.Format(StringTable.GetString(228266), args);
                            }
                        }
                        #endregion
                    }
                }
                // The batch runs only when the emptiness flag of sqlList matches the constant.
                // Statements are sent together in one Execute call rather than one at a time.
                if ((string.IsNullOrEmpty(sqlList) ? 1 : 0) == IntConstants.GetInt(39492))
                {
                    int LastErrNumber = SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(editBtype)), sqlList);
                }
            }
            #endregion


        }


    }

}
