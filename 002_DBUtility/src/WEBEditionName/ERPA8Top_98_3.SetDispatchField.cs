/*
 * Writes dispatch details for a bill. It reads lookup rows from the database named by DBName,
 * assembles SQL text from StringTable fragments and runs it through SingletonHolder482.ExecuteSql.
 * SetDispatchField picks one of two paths by whether carLoadBillID is empty. One path walks the
 * rows returned for the load ID and turns each row's flag into statements. The other makes a fixed
 * sequence of five lookups keyed by billType and builds one pair of statements per lookup. Both
 * paths grow two batches by appending fragments and run the first batch before the second.
 */
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 派工信息写入
        /// </summary>
        public override void SetDispatchField(string billID, string billType, string carLoadBillID, string DBName)
        {
            //装车单的派工单信息填充
            if ((string.IsNullOrEmpty(carLoadBillID) ? 1 : 0) == IntConstants.GetInt(69276))
            {
                // The escaped form overwrites the parameter, so both lookups in this branch see
                // only the escaped value.
                carLoadBillID = EscapeSqlText(carLoadBillID);
                // The first lookup places the load ID between two fixed fragments by plain
                // concatenation, and its rows drive the loop below.
                string GetInSidtribSql = string.Concat(StringTable.GetString(933765),
                                                                        carLoadBillID,
                                                                        StringTable.GetString(934939));
                // Each ExecuteDataSet call gets its own helper from getDbHelper(DBName). The code
                // keeps one table from the returned set, chosen by an IntConstants index, and
                // every query in this method follows the same pattern.
                DataTable GetInSidtrib = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), GetInSidtribSql).Tables[IntConstants.GetInt(69280)];
                // The second lookup inserts the load ID through string.Format rather than
                // concatenation, so the template's own placeholder decides where the ID lands.
                string GetFlagSql = string.Format(StringTable.GetString(935014),
                                                       carLoadBillID);
                // GetFlag is read only at fixed row indexes below and its row count is never
                // checked, so this query is expected to return a row. DataRowCollection indexing
                // throws when it does not.
                DataTable GetFlag = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), GetFlagSql).Tables[IntConstants.GetInt(69284)];
                // Each ForeString value is empty when its GetFlag column is empty; otherwise it is
                // the column text passed through Combine with the same StringTable suffix. An
                // empty column therefore makes the matching flag case below format an empty value
                // into its statement.
                string ForeString = string.IsNullOrEmpty(GetFlag.Rows[IntConstants.GetInt(69288)][StringTable.GetString(936050)].ToString())
                    ? "" : SingletonHolder0104.Combine(GetFlag.Rows[IntConstants.GetInt(69292)][StringTable.GetString(936050)].ToString(), StringTable.GetString(10884));
                string ForeString1 = string.IsNullOrEmpty(GetFlag.Rows[IntConstants.GetInt(69296)][StringTable.GetString(936089)].ToString())
                    ? "" : SingletonHolder0104.Combine(GetFlag.Rows[IntConstants.GetInt(69300)][StringTable.GetString(936089)].ToString(), StringTable.GetString(10884));
                string ForeString2 = string.IsNullOrEmpty(GetFlag.Rows[IntConstants.GetInt(69304)][StringTable.GetString(936104)].ToString())
                    ? "" : SingletonHolder0104.Combine(GetFlag.Rows[IntConstants.GetInt(69308)][StringTable.GetString(936104)].ToString(), StringTable.GetString(10884));
                // ForeString3 is kept as it is, without the Combine suffix, because it is not used
                // directly. Each row with the matching flag feeds it into AppendCondition together
                // with that row's own column, which gives a separate value per row.
                string ForeString3 = string.IsNullOrEmpty(GetFlag.Rows[IntConstants.GetInt(69312)][StringTable.GetString(740713)].ToString())
                    ? "" : GetFlag.Rows[IntConstants.GetInt(69316)][StringTable.GetString(740713)].ToString();
                string ForeString4 = string.IsNullOrEmpty(GetFlag.Rows[IntConstants.GetInt(69320)][StringTable.GetString(229574)].ToString())
                    ? "" : SingletonHolder0104.Combine(GetFlag.Rows[IntConstants.GetInt(69324)][StringTable.GetString(229574)].ToString(), StringTable.GetString(10884));
                // Two accumulators collect the output. ForeCombineSql grows by including its own
                // previous text in each new concatenation, while LaterCombineSql grows through
                // SingletonHolder0104.Combine. Both start empty, so the final emptiness tests can
                // skip execution when no row qualified.
                string ForeCombineSql = "";
                string LaterCombineSql = "";
                // Rows are handled in table order, and each qualifying row adds to both
                // accumulators, so the statements follow the row order of the first lookup.
                foreach (DataRow GetInSidtribRow in GetInSidtrib.Rows)
                {
                    // The RowID column key is the same one the whole-bill branch tests on its
                    // lookup results. RowID is spliced into each flag template three times.
                    string RowID = GetInSidtribRow[StringTable.GetString(936129)].ToString();
                    string RowFlag = GetInSidtribRow[StringTable.GetString(936150)].ToString();
                    // A row contributes only when both its RowID and RowFlag emptiness tests match
                    // the IntConstants values. Any other row is skipped entirely and adds nothing
                    // to either accumulator.
                    if ((string.IsNullOrEmpty(RowID) ? 1 : 0) == IntConstants.GetInt(69328))
                    {
                        if ((string.IsNullOrEmpty(RowFlag) ? 1 : 0) == IntConstants.GetInt(69332))
                        {
                            // RowBillID and RowBillType become format arguments 0 and 1 of
                            // whichever flag template below applies, and they also go into the
                            // plain statement built next.
                            string RowBillID = GetInSidtribRow[StringTable.GetString(232795)].ToString();
                            string RowBillType = GetInSidtribRow[StringTable.GetString(292710)].ToString();

                            // The array is filled at IntConstants indexes with the previous
                            // ForeCombineSql, fixed fragments, RowID, RowBillID and RowBillType.
                            // string.Concat then joins the elements in index order and treats any
                            // null slot as empty.
                            string[] ForeCombine = new string[IntConstants.GetInt(69336)];
                            ForeCombine[IntConstants.GetInt(69340)] = ForeCombineSql;
                            ForeCombine[IntConstants.GetInt(69344)] = StringTable.GetString(936169);
                            ForeCombine[IntConstants.GetInt(69348)] = RowID;
                            ForeCombine[IntConstants.GetInt(69352)] = StringTable.GetString(936228);
                            ForeCombine[IntConstants.GetInt(69356)] = RowBillID;
                            ForeCombine[IntConstants.GetInt(69360)] = StringTable.GetString(936265);
                            ForeCombine[IntConstants.GetInt(69364)] = RowBillType;
                            ForeCombine[IntConstants.GetInt(69368)] = StringTable.GetString(189262);
                            // Because the previous ForeCombineSql is one of the joined elements,
                            // each qualifying row extends the batch instead of replacing it.
                            ForeCombineSql = string.Concat(ForeCombine);

                            // Each flag case builds its template from the same fragment keys with
                            // RowID in three slots, then formats it with RowBillID, RowBillType
                            // and a value tied to that flag. The cases are separate if statements,
                            // not else-if, so every case whose StringTable value equals RowFlag
                            // runs.
                            if (string.Equals(RowFlag, StringTable.GetString(936298)))
                            {
                                string[] ForeCombine1 = new string[IntConstants.GetInt(69372)];
                                ForeCombine1[IntConstants.GetInt(69376)] = StringTable.GetString(936327);
                                ForeCombine1[IntConstants.GetInt(69380)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69384)] = StringTable.GetString(936863);
                                ForeCombine1[IntConstants.GetInt(69388)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69392)] = StringTable.GetString(937441);
                                ForeCombine1[IntConstants.GetInt(69396)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69400)] = StringTable.GetString(937458);
                                // RowID goes into the template before string.Format runs, so its
                                // text is parsed as part of the format string. Only RowBillID,
                                // RowBillType and the flag value are passed as arguments; here the
                                // flag value is ForeString from the flag row.
                                LaterCombineSql = SingletonHolder0104.Combine(LaterCombineSql, string.Format(string.Concat(ForeCombine1), RowBillID, RowBillType, ForeString));
                            }
                            if (string.Equals(RowFlag, StringTable.GetString(937732)))
                            {
                                string[] ForeCombine1 = new string[IntConstants.GetInt(69404)];
                                ForeCombine1[IntConstants.GetInt(69408)] = StringTable.GetString(936327);
                                ForeCombine1[IntConstants.GetInt(69412)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69416)] = StringTable.GetString(936863);
                                ForeCombine1[IntConstants.GetInt(69420)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69424)] = StringTable.GetString(937441);
                                ForeCombine1[IntConstants.GetInt(69428)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69432)] = StringTable.GetString(937458);
                                LaterCombineSql = SingletonHolder0104.Combine(LaterCombineSql, string.Format(string.Concat(ForeCombine1), RowBillID, RowBillType, ForeString1));
                            }
                            // This flag value uses the same StringTable key as the GetFlag column
                            // read into ForeString2, and that is the value formatted into this
                            // case's statement.
                            if (string.Equals(RowFlag, StringTable.GetString(936104)))
                            {
                                string[] ForeCombine1 = new string[IntConstants.GetInt(69436)];
                                ForeCombine1[IntConstants.GetInt(69440)] = StringTable.GetString(936327);
                                ForeCombine1[IntConstants.GetInt(69444)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69448)] = StringTable.GetString(936863);
                                ForeCombine1[IntConstants.GetInt(69452)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69456)] = StringTable.GetString(937441);
                                ForeCombine1[IntConstants.GetInt(69460)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69464)] = StringTable.GetString(937458);
                                LaterCombineSql = SingletonHolder0104.Combine(LaterCombineSql, string.Format(string.Concat(ForeCombine1), RowBillID, RowBillType, ForeString2));
                            }
                            // Unlike the other cases, this flag's value is built per row.
                            // MarkValue is empty when ForeString3 is empty; otherwise
                            // AppendCondition combines ForeString3 with this row's own column and
                            // two fixed fragments.
                            if (string.Equals(RowFlag, StringTable.GetString(937755)))
                            {
                                string[] ForeCombine1 = new string[IntConstants.GetInt(69468)];
                                ForeCombine1[IntConstants.GetInt(69472)] = StringTable.GetString(936327);
                                ForeCombine1[IntConstants.GetInt(69476)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69480)] = StringTable.GetString(936863);
                                ForeCombine1[IntConstants.GetInt(69484)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69488)] = StringTable.GetString(937441);
                                ForeCombine1[IntConstants.GetInt(69492)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69496)] = StringTable.GetString(937458);
                                string MarkValue = string.IsNullOrEmpty(ForeString3)
                                    ? "" : SingletonHolder28.AppendCondition(ForeString3, StringTable.GetString(937788), GetInSidtribRow[StringTable.GetString(937793)].ToString(), StringTable.GetString(937806));
                                LaterCombineSql = SingletonHolder0104.Combine(LaterCombineSql, string.Format(string.Concat(ForeCombine1), RowBillID, RowBillType, MarkValue));
                            }
                            // The last case pairs with ForeString4. It is read from GetFlag under
                            // the same column key that the whole-bill branch later reads into
                            // OnlyStringString3.
                            if (string.Equals(RowFlag, StringTable.GetString(937811)))
                            {
                                string[] ForeCombine1 = new string[IntConstants.GetInt(69500)];
                                ForeCombine1[IntConstants.GetInt(69504)] = StringTable.GetString(936327);
                                ForeCombine1[IntConstants.GetInt(69508)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69512)] = StringTable.GetString(936863);
                                ForeCombine1[IntConstants.GetInt(69516)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69520)] = StringTable.GetString(937441);
                                ForeCombine1[IntConstants.GetInt(69524)] = RowID;
                                ForeCombine1[IntConstants.GetInt(69528)] = StringTable.GetString(937458);
                                LaterCombineSql = SingletonHolder0104.Combine(LaterCombineSql, string.Format(string.Concat(ForeCombine1), RowBillID, RowBillType, ForeString4));
                            }
                        }
                    }
                }
                // The plain batch runs before the flag batch, each only when its emptiness test
                // matches the constant, and each call fetches its own helper for DBName. If the
                // first call throws, the second batch is not run.
                if ((string.IsNullOrEmpty(ForeCombineSql) ? 1 : 0) == IntConstants.GetInt(69532)) SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ForeCombineSql);
                if ((string.IsNullOrEmpty(LaterCombineSql) ? 1 : 0) == IntConstants.GetInt(69536)) SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), LaterCombineSql);
            }
            else
            {
                //整单派工信息填充
                billID = EscapeSqlText(billID);
                // The whole-bill lookup formats the escaped billID and a separately escaped
                // billType as arguments 0 and 1. billID keeps its escaped form because it is
                // spliced into several statements below.
                string GetInSidtribSql = string.Format(StringTable.GetString(937832),
                                                                 billID,
                                                                 EscapeSqlText(billType));
                DataTable GetInSidtrib = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), GetInSidtribSql).Tables[IntConstants.GetInt(69540)];
                // OnlyLastName stays empty unless the row-count test passes. It feeds only the
                // fourth lookup block below and is built like MarkValue, from the same two columns
                // but with a different final fragment.
                string OnlyLastName = "";
                if (GetInSidtrib.Rows.Count > IntConstants.GetInt(69544))
                {
                    // MarkField is checked for null before ToString, so a missing value reaches
                    // AppendCondition as null instead of throwing. A database null arrives as
                    // DBNull, which is not null, and turns into an empty string.
                    object MarkField = GetInSidtrib.Rows[IntConstants.GetInt(69548)][StringTable.GetString(740713)];
                    OnlyLastName = SingletonHolder28.AppendCondition(MarkField == null ? null : MarkField.ToString(),
                                                                     StringTable.GetString(937788),
                                                                     GetInSidtrib.Rows[IntConstants.GetInt(69552)][StringTable.GetString(937793)].ToString(),
                                                                     StringTable.GetString(938572));
                }

                // This return comes after OnlyLastName is computed and before the next step
                // indexes the first row, so a bill with no lookup rows writes nothing.
                if (GetInSidtrib.Rows.Count == 0) return;

                // The second lookup is keyed by a column of the first row, and its result replaces
                // GetInSidtrib for the reads that follow.
                GetInSidtribSql = string.Format(StringTable.GetString(938575),
                                                     GetInSidtrib.Rows[IntConstants.GetInt(69556)][StringTable.GetString(939477)].ToString());
                GetInSidtrib = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), GetInSidtribSql).Tables[IntConstants.GetInt(69560)];

                // These four columns use the same keys the load path reads from GetFlag, but here
                // the values are taken as they are, without the Combine suffix. Row indexing
                // expects the second lookup to return a row.
                string OnlyStringString = GetInSidtrib.Rows[IntConstants.GetInt(69564)][StringTable.GetString(936050)].ToString();
                string OnlyStringString1 = GetInSidtrib.Rows[IntConstants.GetInt(69568)][StringTable.GetString(936089)].ToString();
                string OnlyStringString2 = GetInSidtrib.Rows[IntConstants.GetInt(69572)][StringTable.GetString(936104)].ToString();
                string OnlyStringString3 = GetInSidtrib.Rows[IntConstants.GetInt(69576)][StringTable.GetString(229574)].ToString();

                // FlagValueString comes from Billtype.GetBIllId for the bill type and takes the
                // place RowBillType has in the load path. It is spliced into each plain statement
                // and passed as format argument 1.
                string FlagValueString = Billtype.GetBIllId(billType, DBName);
                // ForeCombine holds the text of each of the five lookups in turn, while
                // ForeCombine1 collects the plain statements. Each block puts the previous
                // ForeCombine1 into its new array, so that batch grows as ForeCombineSql does in
                // the load path.
                string ForeCombine = "";
                string ForeCombine1 = "";

                // All five lookups share one opening fragment and the escaped billType and differ
                // only in their closing fragment. A block contributes only when its lookup passes
                // the row-count test and its first row's ID column passes the emptiness test.
                ForeCombine = string.Concat(StringTable.GetString(939504), EscapeSqlText(billType), StringTable.GetString(939660));
                GetInSidtrib = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ForeCombine).Tables[IntConstants.GetInt(69580)];
                if (GetInSidtrib.Rows.Count > IntConstants.GetInt(69584))
                {
                    // The same column key supplies the ID that is spliced three times into this
                    // block's template, as RowID is in the load path.
                    if ((string.IsNullOrEmpty(GetInSidtrib.Rows[IntConstants.GetInt(69588)][StringTable.GetString(936129)].ToString()) ? 1 : 0) == IntConstants.GetInt(69592))
                    {
                        // The array is filled at IntConstants indexes with the previous
                        // ForeCombine1, the lookup's ID, billID, FlagValueString and the same
                        // fixed fragment keys the load path uses for ForeCombineSql.
                        string[] ForeCombine1Temp = new string[IntConstants.GetInt(69596)];
                        ForeCombine1Temp[IntConstants.GetInt(69600)] = ForeCombine1;
                        ForeCombine1Temp[IntConstants.GetInt(69604)] = StringTable.GetString(936169);
                        ForeCombine1Temp[IntConstants.GetInt(69608)] = GetInSidtrib.Rows[IntConstants.GetInt(69612)][StringTable.GetString(936129)].ToString();
                        ForeCombine1Temp[IntConstants.GetInt(69616)] = StringTable.GetString(936228);
                        ForeCombine1Temp[IntConstants.GetInt(69620)] = billID;
                        ForeCombine1Temp[IntConstants.GetInt(69624)] = StringTable.GetString(936265);
                        ForeCombine1Temp[IntConstants.GetInt(69628)] = FlagValueString;
                        ForeCombine1Temp[IntConstants.GetInt(69632)] = StringTable.GetString(189262);
                        ForeCombine1 = string.Concat(ForeCombine1Temp);

                        // These templates share their opening fragments with the load path's flag
                        // cases but use a different closing fragment. They then take billID,
                        // FlagValueString and a per-block value as format arguments 0, 1 and 2.
                        string[] ForeCombine1LastTemp = new string[IntConstants.GetInt(69636)];
                        ForeCombine1LastTemp[IntConstants.GetInt(69640)] = StringTable.GetString(936327);
                        ForeCombine1LastTemp[IntConstants.GetInt(69644)] = GetInSidtrib.Rows[IntConstants.GetInt(69648)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(69652)] = StringTable.GetString(936863);
                        ForeCombine1LastTemp[IntConstants.GetInt(69656)] = GetInSidtrib.Rows[IntConstants.GetInt(69660)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(69664)] = StringTable.GetString(937441);
                        ForeCombine1LastTemp[IntConstants.GetInt(69668)] = GetInSidtrib.Rows[IntConstants.GetInt(69672)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(69676)] = StringTable.GetString(939727);
                        // This first block assigns GetInSidtribSql outright. The later blocks add
                        // to whatever it holds through Combine, so block order fixes statement
                        // order.
                        GetInSidtribSql = string.Format(string.Concat(ForeCombine1LastTemp), billID, FlagValueString, OnlyStringString);
                    }
                }

                // The second block pairs with OnlyStringString1 and otherwise follows the first
                // block step by step.
                ForeCombine = string.Concat(StringTable.GetString(939504), EscapeSqlText(billType), StringTable.GetString(940003));
                GetInSidtrib = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ForeCombine).Tables[IntConstants.GetInt(69680)];
                if (GetInSidtrib.Rows.Count > IntConstants.GetInt(69684))
                {
                    if ((string.IsNullOrEmpty(GetInSidtrib.Rows[IntConstants.GetInt(69688)][StringTable.GetString(936129)].ToString()) ? 1 : 0) == IntConstants.GetInt(69692))
                    {
                        string[] ForeCombine1Temp = new string[IntConstants.GetInt(69696)];
                        ForeCombine1Temp[IntConstants.GetInt(69700)] = ForeCombine1;
                        ForeCombine1Temp[IntConstants.GetInt(69704)] = StringTable.GetString(936169);
                        ForeCombine1Temp[IntConstants.GetInt(69708)] = GetInSidtrib.Rows[IntConstants.GetInt(69712)][StringTable.GetString(936129)].ToString();
                        ForeCombine1Temp[IntConstants.GetInt(69716)] = StringTable.GetString(936228);
                        ForeCombine1Temp[IntConstants.GetInt(69720)] = billID;
                        ForeCombine1Temp[IntConstants.GetInt(69724)] = StringTable.GetString(936265);
                        ForeCombine1Temp[IntConstants.GetInt(69728)] = FlagValueString;
                        ForeCombine1Temp[IntConstants.GetInt(69732)] = StringTable.GetString(189262);
                        ForeCombine1 = string.Concat(ForeCombine1Temp);

                        // The current batch text is captured before the new statement is
                        // formatted, and Combine then joins the two, so statements from earlier
                        // blocks are kept.
                        string ForeCombine1Last = GetInSidtribSql;
                        string[] ForeCombine1LastTemp = new string[IntConstants.GetInt(69736)];
                        ForeCombine1LastTemp[IntConstants.GetInt(69740)] = StringTable.GetString(936327);
                        ForeCombine1LastTemp[IntConstants.GetInt(69744)] = GetInSidtrib.Rows[IntConstants.GetInt(69748)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(69752)] = StringTable.GetString(936863);
                        ForeCombine1LastTemp[IntConstants.GetInt(69756)] = GetInSidtrib.Rows[IntConstants.GetInt(69760)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(69764)] = StringTable.GetString(937441);
                        ForeCombine1LastTemp[IntConstants.GetInt(69768)] = GetInSidtrib.Rows[IntConstants.GetInt(69772)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(69776)] = StringTable.GetString(939727);
                        GetInSidtribSql = SingletonHolder0104.Combine(ForeCombine1Last, string.Format(string.Concat(ForeCombine1LastTemp), billID, FlagValueString, OnlyStringString1));
                    }
                }

                // The third block pairs with OnlyStringString2.
                ForeCombine = string.Concat(StringTable.GetString(939504), EscapeSqlText(billType), StringTable.GetString(940064));
                GetInSidtrib = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ForeCombine).Tables[IntConstants.GetInt(69780)];
                if (GetInSidtrib.Rows.Count > IntConstants.GetInt(69784))
                {
                    if ((string.IsNullOrEmpty(GetInSidtrib.Rows[IntConstants.GetInt(69788)][StringTable.GetString(936129)].ToString()) ? 1 : 0) == IntConstants.GetInt(69792))
                    {
                        string[] ForeCombine1Temp = new string[IntConstants.GetInt(69796)];
                        ForeCombine1Temp[IntConstants.GetInt(69800)] = ForeCombine1;
                        ForeCombine1Temp[IntConstants.GetInt(69804)] = StringTable.GetString(936169);
                        ForeCombine1Temp[IntConstants.GetInt(69808)] = GetInSidtrib.Rows[IntConstants.GetInt(69812)][StringTable.GetString(936129)].ToString();
                        ForeCombine1Temp[IntConstants.GetInt(69816)] = StringTable.GetString(936228);
                        ForeCombine1Temp[IntConstants.GetInt(69820)] = billID;
                        ForeCombine1Temp[IntConstants.GetInt(69824)] = StringTable.GetString(936265);
                        ForeCombine1Temp[IntConstants.GetInt(69828)] = FlagValueString;
                        ForeCombine1Temp[IntConstants.GetInt(69832)] = StringTable.GetString(189262);
                        ForeCombine1 = string.Concat(ForeCombine1Temp);

                        string ForeCombine1Last = GetInSidtribSql;
                        string[] ForeCombine1LastTemp = new string[IntConstants.GetInt(69836)];
                        ForeCombine1LastTemp[IntConstants.GetInt(69840)] = StringTable.GetString(936327);
                        ForeCombine1LastTemp[IntConstants.GetInt(69844)] = GetInSidtrib.Rows[IntConstants.GetInt(69848)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(69852)] = StringTable.GetString(936863);
                        ForeCombine1LastTemp[IntConstants.GetInt(69856)] = GetInSidtrib.Rows[IntConstants.GetInt(69860)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(69864)] = StringTable.GetString(937441);
                        ForeCombine1LastTemp[IntConstants.GetInt(69868)] = GetInSidtrib.Rows[IntConstants.GetInt(69872)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(69876)] = StringTable.GetString(939727);
                        GetInSidtribSql = SingletonHolder0104.Combine(ForeCombine1Last, string.Format(string.Concat(ForeCombine1LastTemp), billID, FlagValueString, OnlyStringString2));
                    }
                }

                // The fourth block pairs with OnlyLastName, the value derived from the first
                // whole-bill lookup row.
                ForeCombine = string.Concat(StringTable.GetString(939504), EscapeSqlText(billType), StringTable.GetString(940127));
                GetInSidtrib = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ForeCombine).Tables[IntConstants.GetInt(69880)];
                if (GetInSidtrib.Rows.Count > IntConstants.GetInt(69884))
                {
                    if ((string.IsNullOrEmpty(GetInSidtrib.Rows[IntConstants.GetInt(69888)][StringTable.GetString(936129)].ToString()) ? 1 : 0) == IntConstants.GetInt(69892))
                    {
                        string[] ForeCombine1Temp = new string[IntConstants.GetInt(69896)];
                        ForeCombine1Temp[IntConstants.GetInt(69900)] = ForeCombine1;
                        ForeCombine1Temp[IntConstants.GetInt(69904)] = StringTable.GetString(936169);
                        ForeCombine1Temp[IntConstants.GetInt(69908)] = GetInSidtrib.Rows[IntConstants.GetInt(69912)][StringTable.GetString(936129)].ToString();
                        ForeCombine1Temp[IntConstants.GetInt(69916)] = StringTable.GetString(936228);
                        ForeCombine1Temp[IntConstants.GetInt(69920)] = billID;
                        ForeCombine1Temp[IntConstants.GetInt(69924)] = StringTable.GetString(936265);
                        ForeCombine1Temp[IntConstants.GetInt(69928)] = FlagValueString;
                        ForeCombine1Temp[IntConstants.GetInt(69932)] = StringTable.GetString(189262);
                        ForeCombine1 = string.Concat(ForeCombine1Temp);

                        string ForeCombine1Last = GetInSidtribSql;
                        string[] ForeCombine1LastTemp = new string[IntConstants.GetInt(69936)];
                        ForeCombine1LastTemp[IntConstants.GetInt(69940)] = StringTable.GetString(936327);
                        ForeCombine1LastTemp[IntConstants.GetInt(69944)] = GetInSidtrib.Rows[IntConstants.GetInt(69948)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(69952)] = StringTable.GetString(936863);
                        ForeCombine1LastTemp[IntConstants.GetInt(69956)] = GetInSidtrib.Rows[IntConstants.GetInt(69960)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(69964)] = StringTable.GetString(937441);
                        ForeCombine1LastTemp[IntConstants.GetInt(69968)] = GetInSidtrib.Rows[IntConstants.GetInt(69972)][StringTable.GetString(936129)].ToString();
                        // Of the five blocks, only this one closes its template with a different
                        // fragment.
                        ForeCombine1LastTemp[IntConstants.GetInt(69976)] = StringTable.GetString(940198);
                        GetInSidtribSql = SingletonHolder0104.Combine(ForeCombine1Last, string.Format(string.Concat(ForeCombine1LastTemp), billID, FlagValueString, OnlyLastName));
                    }
                }

                // The fifth block pairs with OnlyStringString3.
                ForeCombine = string.Concat(StringTable.GetString(939504), EscapeSqlText(billType), StringTable.GetString(940484));
                GetInSidtrib = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ForeCombine).Tables[IntConstants.GetInt(69980)];
                if (GetInSidtrib.Rows.Count > IntConstants.GetInt(69984))
                {
                    if ((string.IsNullOrEmpty(GetInSidtrib.Rows[IntConstants.GetInt(69988)][StringTable.GetString(936129)].ToString()) ? 1 : 0) == IntConstants.GetInt(69992))
                    {
                        string[] ForeCombine1Temp = new string[IntConstants.GetInt(69996)];
                        ForeCombine1Temp[IntConstants.GetInt(70000)] = ForeCombine1;
                        ForeCombine1Temp[IntConstants.GetInt(70004)] = StringTable.GetString(936169);
                        ForeCombine1Temp[IntConstants.GetInt(70008)] = GetInSidtrib.Rows[IntConstants.GetInt(70012)][StringTable.GetString(936129)].ToString();
                        ForeCombine1Temp[IntConstants.GetInt(70016)] = StringTable.GetString(936228);
                        ForeCombine1Temp[IntConstants.GetInt(70020)] = billID;
                        ForeCombine1Temp[IntConstants.GetInt(70024)] = StringTable.GetString(936265);
                        ForeCombine1Temp[IntConstants.GetInt(70028)] = FlagValueString;
                        ForeCombine1Temp[IntConstants.GetInt(70032)] = StringTable.GetString(189262);
                        ForeCombine1 = string.Concat(ForeCombine1Temp);

                        string ForeCombine1Last = GetInSidtribSql;
                        string[] ForeCombine1LastTemp = new string[IntConstants.GetInt(70036)];
                        ForeCombine1LastTemp[IntConstants.GetInt(70040)] = StringTable.GetString(936327);
                        ForeCombine1LastTemp[IntConstants.GetInt(70044)] = GetInSidtrib.Rows[IntConstants.GetInt(70048)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(70052)] = StringTable.GetString(936863);
                        ForeCombine1LastTemp[IntConstants.GetInt(70056)] = GetInSidtrib.Rows[IntConstants.GetInt(70060)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(70064)] = StringTable.GetString(937441);
                        ForeCombine1LastTemp[IntConstants.GetInt(70068)] = GetInSidtrib.Rows[IntConstants.GetInt(70072)][StringTable.GetString(936129)].ToString();
                        ForeCombine1LastTemp[IntConstants.GetInt(70076)] = StringTable.GetString(939727);
                        GetInSidtribSql = SingletonHolder0104.Combine(ForeCombine1Last, string.Format(string.Concat(ForeCombine1LastTemp), billID, FlagValueString, OnlyStringString3));
                    }
                }

                // As in the load path, the plain batch runs first and only when its emptiness test
                // matches the constant.
                if ((string.IsNullOrEmpty(ForeCombine1) ? 1 : 0) == IntConstants.GetInt(70080)) SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ForeCombine1);
                // GetInSidtribSql runs with no emptiness test, so whatever text it holds after the
                // five blocks is executed.
                SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), GetInSidtribSql);
            }
        }
    }
}
