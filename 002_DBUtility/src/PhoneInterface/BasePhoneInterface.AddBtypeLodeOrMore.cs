/*
 * Builds one batch of SQL text for a btype id, a list of ids and a table name taken from the
 * request, then runs it. The id list is escaped and split, the current rows for those ids are
 * read, and the operate type picks one of two branches. One branch adds statements for each source
 * row and each id. The other starts from the statement in deleteParts and can add more for each
 * old row, new row and id. Every statement is collected in InputValueString and sent in a single
 * ExecuteSql call at the end, so an exception while building the batch means none of it is sent.
 */
using System;
using System.Text;
using Ionic.Zip;
using System.Data;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using Model;
using System.Data.OleDb;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Support;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// 增加/修改/删除 物料项
        /// </summary>
        public void AddBtypeLodeOrMore(Model.JsonClass.SubmitAddOrEditBtype editBtype)
        {
            // Holds the batch of statements. If nothing is added, it stays empty and the final
            // ExecuteSql at the bottom is skipped.
            string InputValueString = "";
            // Starts at a stored default. It keeps that value when the operate type matches
            // neither string checked below.
            int operateMode = IntConstants.GetInt(265024);
            // The ternary gives 1 for a null or empty id list and 0 otherwise. When that flag does
            // not equal the stored constant, the whole block is skipped and no SQL runs.
            if ((string.IsNullOrEmpty(InstanceHolder1282.GetIdList(editBtype)) ? 1 : 0) == IntConstants.GetInt(265028))
            {
                // The escaped text is used both for splitting and for every id list placed in
                // query text. The unescaped list is still used for the comparison with existingIds
                // further down.
                string idListText = EscapeSqlText(InstanceHolder1282.GetIdList(editBtype));
                // The separator array's size and character both come from constants. String.Split
                // with default options keeps empty entries, so doubled or trailing separators give
                // empty ids that the loops below still handle.
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(265032));
                separators[IntConstants.GetInt(265036)] = (char)IntConstants.GetInt(265040);
                string[] idList = idListText.Split(separators);

                // Each slot is filled through a stored index, so the finished query follows slot
                // order, not the order of these assignments.
                string[] queryParts = StringArrayFactory.CreateArray(IntConstants.GetInt(265044));
                queryParts[IntConstants.GetInt(265048)] = StringTable.GetString(212460);
                queryParts[IntConstants.GetInt(265052)] = idListText.Replace(StringTable.GetString(248), StringTable.GetString(190214));
                queryParts[IntConstants.GetInt(265056)] = StringTable.GetString(213010);
                queryParts[IntConstants.GetInt(265060)] = Marker058.GetTableName(editBtype);
                queryParts[IntConstants.GetInt(265064)] = StringTable.GetString(213055);
                // DateTime.Now is read again before each formatted timestamp, so timestamps in one
                // batch can differ slightly.
                DateTime now = DateTime.Now;
                queryParts[IntConstants.GetInt(265068)] = SingletonSentinel141.Format(ref now, StringTable.GetString(29762));
                queryParts[IntConstants.GetInt(265072)] = StringTable.GetString(213102);
                queryParts[IntConstants.GetInt(265076)] = Marker058.GetTableName(editBtype);
                queryParts[IntConstants.GetInt(265080)] = StringTable.GetString(5207990);
                queryParts[IntConstants.GetInt(265084)] = BtypeIdSource.GetBtypeId(editBtype);
                queryParts[IntConstants.GetInt(265088)] = StringTable.GetString(5208620);
                queryParts[IntConstants.GetInt(265092)] = BtypeIdSource.GetBtypeId(editBtype);
                queryParts[IntConstants.GetInt(265096)] = StringTable.GetString(5209326);
                queryParts[IntConstants.GetInt(265100)] = idListText.Replace(StringTable.GetString(248), StringTable.GetString(190214));
                queryParts[IntConstants.GetInt(265104)] = StringTable.GetString(213010);
                queryParts[IntConstants.GetInt(265108)] = Marker058.GetTableName(editBtype);
                queryParts[IntConstants.GetInt(265112)] = StringTable.GetString(214884);
                now = DateTime.Now;
                queryParts[IntConstants.GetInt(265116)] = SingletonSentinel141.Format(ref now, StringTable.GetString(29762));
                queryParts[IntConstants.GetInt(265120)] = StringTable.GetString(215050);
                queryParts[IntConstants.GetInt(265124)] = Marker058.GetTableName(editBtype);
                queryParts[IntConstants.GetInt(265128)] = StringTable.GetString(215362);
                // The joined text goes through string.Format. Any brace in the pieces, including
                // the escaped id list, is read as format syntax and must match the argument array
                // created here.
                string selectSql = string.Format(string.Concat(queryParts), ObjectArrayFactory.CreateArray(IntConstants.GetInt(265132)));
                // Only the result table at the stored index is used; any other tables in the
                // returned DataSet are ignored.
                DataTable sourceTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(editBtype)), selectSql).Tables[IntConstants.GetInt(265136)];

                // string.Equals is ordinal and case-sensitive. The first match sets operateMode,
                // and the second string is checked only if the first does not match.
                if (string.Equals(Token114.GetOperateType(editBtype), StringTable.GetString(70850)))
                {
                    operateMode = IntConstants.GetInt(265140);
                }
                else if (string.Equals(Token114.GetOperateType(editBtype), StringTable.GetString(913)))
                {
                    operateMode = IntConstants.GetInt(265144);
                }

                if (operateMode == IntConstants.GetInt(265148))
                {
                    // Adds one formatted statement per source row. Every statement repeats the
                    // btype id, the two request values and the same fixed entry of idList.
                    foreach (DataRow sourceRow in sourceTable.Rows)
                    {
                        object[] rowArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(265152));
                        rowArgs[IntConstants.GetInt(265156)] = sourceRow[StringTable.GetString(216623)];
                        rowArgs[IntConstants.GetInt(265160)] = BtypeIdSource.GetBtypeId(editBtype);
                        rowArgs[IntConstants.GetInt(265164)] = InstanceHolder068.GetValue(editBtype);
                        now = DateTime.Now;
                        rowArgs[IntConstants.GetInt(265168)] = SingletonSentinel141.Format(ref now, StringTable.GetString(27576));
                        rowArgs[IntConstants.GetInt(265172)] = StaticHolder083.GetValue(editBtype);
                        // Reading idList at a fixed index throws IndexOutOfRangeException if the
                        // split list is shorter than that index needs.
                        rowArgs[IntConstants.GetInt(265176)] = idList[IntConstants.GetInt(265180)];
                        InputValueString = SingletonHolder0104.Concat(InputValueString, string.Format(StringTable.GetString(215407), rowArgs));
                    }

                    // The start index and step both come from constants, and each visited id costs
                    // one database query.
                    for (int index = IntConstants.GetInt(265184); index < idList.Length; index += IntConstants.GetInt(265248))
                    {
                        string id = idList[index];
                        string value = "";
                        // The id is joined straight into the query text; it comes from the escaped
                        // id list.
                        string valueSql = string.Concat(StringTable.GetString(216636), id, StringTable.GetString(216768));
                        DataTable valueTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(editBtype)), valueSql).Tables[IntConstants.GetInt(265188)];
                        // Each row overwrites value, so the last row wins. With no rows, value
                        // stays empty and is still used in the update text.
                        foreach (DataRow valueRow in valueTable.Rows)
                        {
                            value = valueRow[StringTable.GetString(216775)].ToString();
                        }

                        // value goes into two slots and the btype id into one. The joined text
                        // then passes through string.Format, as the select query did.
                        string[] updateParts = StringArrayFactory.CreateArray(IntConstants.GetInt(265192));
                        updateParts[IntConstants.GetInt(265196)] = StringTable.GetString(216800);
                        updateParts[IntConstants.GetInt(265200)] = value;
                        updateParts[IntConstants.GetInt(265204)] = StringTable.GetString(217084);
                        updateParts[IntConstants.GetInt(265208)] = BtypeIdSource.GetBtypeId(editBtype);
                        updateParts[IntConstants.GetInt(265212)] = StringTable.GetString(217093);
                        updateParts[IntConstants.GetInt(265216)] = value;
                        updateParts[IntConstants.GetInt(265220)] = StringTable.GetString(217345);
                        InputValueString = SingletonHolder0104.Concat(InputValueString, string.Format(string.Concat(updateParts), ObjectArrayFactory.CreateArray(IntConstants.GetInt(265224))));

                        // Adds a second statement for the same id, with the table name, btype id
                        // and a fresh timestamp.
                        object[] logArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(265228));
                        logArgs[IntConstants.GetInt(265232)] = id;
                        logArgs[IntConstants.GetInt(265236)] = Marker058.GetTableName(editBtype);
                        logArgs[IntConstants.GetInt(265240)] = BtypeIdSource.GetBtypeId(editBtype);
                        now = DateTime.Now;
                        logArgs[IntConstants.GetInt(265244)] = SingletonSentinel141.Format(ref now, StringTable.GetString(27576));
                        InputValueString = SingletonHolder0104.Concat(InputValueString, string.Format(StringTable.GetString(217384), logArgs));
                    }
                }
                else
                {
                    // Gathers, in database row order, the ids already stored for this btype id and
                    // table.
                    string existingIds = "";
                    string idSql = string.Format(StringTable.GetString(218262), BtypeIdSource.GetBtypeId(editBtype), Marker058.GetTableName(editBtype));
                    DataTable idTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(editBtype)), idSql).Tables[IntConstants.GetInt(265252)];
                    foreach (DataRow idRow in idTable.Rows)
                    {
                        // Skips rows whose column is empty according to the same flag pattern.
                        // Each kept value is followed by the separator string.
                        if ((string.IsNullOrEmpty(idRow[StringTable.GetString(218508)].ToString()) ? 1 : 0) == IntConstants.GetInt(265256))
                        {
                            existingIds = string.Concat(existingIds, idRow[StringTable.GetString(218508)].ToString(), StringTable.GetString(248));
                        }
                    }
                    // TrimEnd removes the whole trailing run of that one character. For example,
                    // rows A and B give A, separator, B, separator, and only trailing characters
                    // equal to the stored one are cut.
                    char[] trimChars = CharArrayFactory.CreateArray(IntConstants.GetInt(265260));
                    trimChars[IntConstants.GetInt(265264)] = (char)IntConstants.GetInt(265268);
                    existingIds = existingIds.TrimEnd(trimChars);

                    string[] deleteParts = StringArrayFactory.CreateArray(IntConstants.GetInt(265272));
                    deleteParts[IntConstants.GetInt(265276)] = StringTable.GetString(218521);
                    deleteParts[IntConstants.GetInt(265280)] = BtypeIdSource.GetBtypeId(editBtype);
                    deleteParts[IntConstants.GetInt(265284)] = StringTable.GetString(218622);
                    deleteParts[IntConstants.GetInt(265288)] = Marker058.GetTableName(editBtype);
                    deleteParts[IntConstants.GetInt(265292)] = StringTable.GetString(218653);
                    deleteParts[IntConstants.GetInt(265296)] = idListText.Replace(StringTable.GetString(248), StringTable.GetString(190214));
                    deleteParts[IntConstants.GetInt(265300)] = StringTable.GetString(218698);
                    // This is plain assignment, not Concat. InputValueString is still empty on
                    // this branch, so the statement built here always opens the batch.
                    InputValueString = string.Concat(deleteParts);

                    // Compares with the raw, unescaped request list using exact ordinal equality.
                    // The order, the separators and any escaped characters must all match for the
                    // extra old and new statements to be added.
                    if (string.Equals(existingIds, InstanceHolder1282.GetIdList(editBtype)))
                    {
                        string oldFormat = StringTable.GetString(218709);
                        now = DateTime.Now;
                        string oldSql = string.Format(oldFormat, SingletonSentinel141.Format(ref now, StringTable.GetString(29762)), BtypeIdSource.GetBtypeId(editBtype), Marker058.GetTableName(editBtype));
                        DataTable oldTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(editBtype)), oldSql).Tables[IntConstants.GetInt(265304)];
                        string newFormat = StringTable.GetString(219829);
                        now = DateTime.Now;
                        // Unlike oldSql, this query is keyed by a fixed idList entry instead of
                        // the btype id.
                        string newSql = string.Format(newFormat, SingletonSentinel141.Format(ref now, StringTable.GetString(29762)), idList[IntConstants.GetInt(265308)], Marker058.GetTableName(editBtype));
                        DataTable newTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(editBtype)), newSql).Tables[IntConstants.GetInt(265312)];

                        // Each old row adds one statement. The inner loop over newTable runs only
                        // on the single iteration whose index equals the stored constant.
                        for (int oldIndex = IntConstants.GetInt(265316); oldIndex < oldTable.Rows.Count; oldIndex += IntConstants.GetInt(265384))
                        {
                            // For example, with 3 old rows, 2 new rows, a step of one and the
                            // stored index in range, this adds 2 link statements, 3 old-row
                            // statements, and then 1 closing statement.
                            if (oldIndex == IntConstants.GetInt(265320))
                            {
                                for (int newIndex = IntConstants.GetInt(265324); newIndex < newTable.Rows.Count; newIndex += IntConstants.GetInt(265356))
                                {
                                    object[] linkArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(265328));
                                    linkArgs[IntConstants.GetInt(265332)] = BtypeIdSource.GetBtypeId(editBtype);
                                    linkArgs[IntConstants.GetInt(265336)] = oldTable.Rows[oldIndex][StringTable.GetString(216623)].ToString();
                                    linkArgs[IntConstants.GetInt(265340)] = idList[IntConstants.GetInt(265344)];
                                    now = DateTime.Now;
                                    linkArgs[IntConstants.GetInt(265348)] = SingletonSentinel141.Format(ref now, StringTable.GetString(27576));
                                    linkArgs[IntConstants.GetInt(265352)] = newTable.Rows[newIndex][StringTable.GetString(216623)].ToString();
                                    InputValueString = SingletonHolder0104.Concat(InputValueString, string.Format(StringTable.GetString(5210156), linkArgs));
                                }
                            }

                            object[] oldArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(265360));
                            oldArgs[IntConstants.GetInt(265364)] = BtypeIdSource.GetBtypeId(editBtype);
                            oldArgs[IntConstants.GetInt(265368)] = oldTable.Rows[oldIndex][StringTable.GetString(216623)].ToString();
                            oldArgs[IntConstants.GetInt(265372)] = idList[IntConstants.GetInt(265376)];
                            now = DateTime.Now;
                            oldArgs[IntConstants.GetInt(265380)] = SingletonSentinel141.Format(ref now, StringTable.GetString(27576));
                            InputValueString = SingletonHolder0104.Concat(InputValueString, string.Format(StringTable.GetString(5214800), oldArgs));
                        }
                        // Added once after the loop, even when oldTable has no rows.
                        InputValueString = SingletonHolder0104.Concat(InputValueString, string.Format(StringTable.GetString(5216862), ObjectArrayFactory.CreateArray(IntConstants.GetInt(265388))));
                    }

                    // For each id, a count query decides whether to add a statement for it.
                    for (int index = IntConstants.GetInt(265392); index < idList.Length; index += IntConstants.GetInt(265452))
                    {
                        string id = idList[index];
                        string[] countParts = StringArrayFactory.CreateArray(IntConstants.GetInt(265396));
                        countParts[IntConstants.GetInt(265400)] = StringTable.GetString(228073);
                        countParts[IntConstants.GetInt(265404)] = BtypeIdSource.GetBtypeId(editBtype);
                        countParts[IntConstants.GetInt(265408)] = StringTable.GetString(218622);
                        countParts[IntConstants.GetInt(265412)] = Marker058.GetTableName(editBtype);
                        countParts[IntConstants.GetInt(265416)] = StringTable.GetString(228198);
                        countParts[IntConstants.GetInt(265420)] = id;
                        countParts[IntConstants.GetInt(265424)] = StringTable.GetString(5217300);
                        string countSql = string.Concat(countParts);
                        // The unboxing cast needs ExecuteScalar to return a boxed Int32; a long, a
                        // decimal or DBNull makes it throw InvalidCastException. Each check is a
                        // separate round trip, made before any statement in the batch has run.
                        if ((int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(editBtype)), countSql) == IntConstants.GetInt(265428))
                        {
                            object[] insertArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(265432));
                            insertArgs[IntConstants.GetInt(265436)] = id;
                            insertArgs[IntConstants.GetInt(265440)] = Marker058.GetTableName(editBtype);
                            insertArgs[IntConstants.GetInt(265444)] = BtypeIdSource.GetBtypeId(editBtype);
                            now = DateTime.Now;
                            insertArgs[IntConstants.GetInt(265448)] = SingletonSentinel141.Format(ref now, StringTable.GetString(27576));
                            InputValueString = SingletonHolder0104.Concat(InputValueString, string.Format(StringTable.GetString(5217337), insertArgs));
                        }
                    }
                }
            }
            // Uses the same flag pattern as the id-list check. The whole batch goes out in one
            // call through the helper for the request's db key.
            if ((string.IsNullOrEmpty(InputValueString) ? 1 : 0) == IntConstants.GetInt(265456))
            {
                SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbKey(editBtype)), InputValueString);
            }
        }
    }
}
