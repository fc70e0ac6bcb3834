/*
 * Builds and runs SQL that writes dispatch fields for a bill. It takes one of two paths, chosen by
 * comparing whether carLoadBillID is empty against a looked-up integer. The car-load path reads
 * two tables keyed by carLoadBillID, walks the rows of the first, and builds an update batch and a
 * detail batch; each row's detail tail is chosen by matching one column against five literals. The
 * bill path reads a checkout row for billID and billType, then runs five configuration lookups by
 * billType, and each lookup can add an update fragment and a detail fragment. SQL text, column
 * names, row and table positions, array sizes and comparison targets all come through the Literal
 * and Constant key lookups, and every query and command goes through a connection resolved from
 * DBName.
 */
using DBUtility;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 销售定制(配送改造)
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 设置定制字段(装车模式)
        /// </summary>
        /// <param name="billID">单据编号</param>
        /// <param name="billType">单据类型</param>
        /// <param name="carLoadBillID">装车单据编</param>
        /// <param name="DBName">数据库名称</param>
        public override void SetDispatchField(string billID, string billType, string carLoadBillID, string DBName)
        {
            // IsEmpty gives 1 for null or empty and 0 otherwise, so "" gives 1 and "L01" gives 0.
            // That flag is compared with a looked-up integer, so which branch handles a given
            // carLoadBillID depends on that lookup's value.
            if ((IsEmpty(carLoadBillID) ? 1 : 0) == Constant(201812))
            {
                // The parameter is overwritten with its SqlText form before it goes into both
                // queries below, so every later use sees the processed text.
                carLoadBillID = SqlText(carLoadBillID);
                string sqlCarLoadMan = Lookups.ConditionBuilder.Format(Literal(933765), carLoadBillID, Literal(934939));
                // The third argument is a Constant key that picks which table of the query result
                // is used; the same holds for every QueryTable call in this method.
                DataTable dtCarLoadMan = QueryTable(DBName, sqlCarLoadMan, 201816);

                string sqlCarLoadDetails = string.Format(Literal(935014), carLoadBillID);
                DataTable dtCarLoadDetails = QueryTable(DBName, sqlCarLoadDetails, 201820);

                // Each suffix reads one cell of the detail row at a looked-up position. An empty
                // cell gives "", otherwise the cell text followed by Literal(10884); cell text "X"
                // gives "X" plus that literal. The detail table must have that row and column, or
                // the read throws.
                string firstSuffix = IsEmpty(CellText(dtCarLoadDetails, 201824, 936050)) ? "" : string.Concat(CellText(dtCarLoadDetails, 201828, 936050), Literal(10884));
                string secondSuffix = IsEmpty(CellText(dtCarLoadDetails, 201832, 936089)) ? "" : string.Concat(CellText(dtCarLoadDetails, 201836, 936089), Literal(10884));
                string thirdSuffix = IsEmpty(CellText(dtCarLoadDetails, 201840, 936104)) ? "" : string.Concat(CellText(dtCarLoadDetails, 201844, 936104), Literal(10884));
                // Unlike the suffixes, filterTemplate keeps the cell text with nothing appended.
                // It is later combined with a per-row value by FilterAppender.
                string filterTemplate = IsEmpty(CellText(dtCarLoadDetails, 201848, 740713)) ? "" : CellText(dtCarLoadDetails, 201852, 740713);
                string fifthSuffix = IsEmpty(CellText(dtCarLoadDetails, 201856, 229574)) ? "" : string.Concat(CellText(dtCarLoadDetails, 201860, 229574), Literal(10884));

                // Both strings collect fragments across all rows of dtCarLoadMan. Each is executed
                // at most once, after the loop.
                string updateSql = "";
                string detailSql = "";

                foreach (DataRow drMan in TableRows(dtCarLoadMan))
                {
                    // Two nested guards compare the emptiness flags of two row columns with
                    // looked-up integers. A row that fails either guard adds nothing to either
                    // batch.
                    if ((IsEmpty(RowText(drMan, 936129)) ? 1 : 0) == Constant(201864))
                    {
                        if ((IsEmpty(RowText(drMan, 936150)) ? 1 : 0) == Constant(201868))
                        {
                            // The array size and slot positions are looked-up integers, and
                            // string.Concat treats any unassigned null slot as empty. One slot
                            // holds the current updateSql, so each passing row adds its fragment
                            // to the batch built so far.
                            string[] updateParts = Lookups.StringArrayFactory.Create(Constant(201872));
                            updateParts[Constant(201876)] = updateSql;
                            updateParts[Constant(201880)] = Literal(3212096);
                            updateParts[Constant(201884)] = RowText(drMan, 936129);
                            updateParts[Constant(201888)] = Literal(3212141);
                            updateParts[Constant(201892)] = RowText(drMan, 232795);
                            updateParts[Constant(201896)] = Literal(3212180);
                            updateParts[Constant(201900)] = RowText(drMan, 292710);
                            updateParts[Constant(201904)] = Literal(216768);
                            updateSql = string.Concat(updateParts);

                            // The same column is tested against five literals in separate if
                            // statements, not else-if, so a row adds one detail fragment for each
                            // literal it equals. All five cases repeat one row column three times
                            // between the same fixed literals and differ only in the closing
                            // literal and the tail argument.
                            if (string.Equals(RowText(drMan, 936150), Literal(936298)))
                            {
                                string[] detailParts = Lookups.StringArrayFactory.Create(Constant(201908));
                                detailParts[Constant(201912)] = Literal(3212211);
                                detailParts[Constant(201916)] = RowText(drMan, 936129);
                                detailParts[Constant(201920)] = Literal(3212719);
                                detailParts[Constant(201924)] = RowText(drMan, 936129);
                                detailParts[Constant(201928)] = Literal(937441);
                                detailParts[Constant(201932)] = RowText(drMan, 936129);
                                detailParts[Constant(201936)] = Literal(3213283);
                                // The row column text is joined into the template before
                                // string.Format runs. The two other row columns and firstSuffix
                                // then fill the indexed placeholders of the joined text.
                                detailSql = string.Concat(detailSql, string.Format(string.Concat(detailParts), RowText(drMan, 232795), RowText(drMan, 292710), firstSuffix));
                            }
                            if (string.Equals(RowText(drMan, 936150), Literal(937732)))
                            {
                                string[] detailParts = Lookups.StringArrayFactory.Create(Constant(201940));
                                detailParts[Constant(201944)] = Literal(3212211);
                                detailParts[Constant(201948)] = RowText(drMan, 936129);
                                detailParts[Constant(201952)] = Literal(3212719);
                                detailParts[Constant(201956)] = RowText(drMan, 936129);
                                detailParts[Constant(201960)] = Literal(937441);
                                detailParts[Constant(201964)] = RowText(drMan, 936129);
                                detailParts[Constant(201968)] = Literal(3213559);
                                // The tail secondSuffix is computed once before the loop, so every
                                // row that matches this case gets the same tail.
                                detailSql = string.Concat(detailSql, string.Format(string.Concat(detailParts), RowText(drMan, 232795), RowText(drMan, 292710), secondSuffix));
                            }
                            if (string.Equals(RowText(drMan, 936150), Literal(936104)))
                            {
                                string[] detailParts = Lookups.StringArrayFactory.Create(Constant(201972));
                                detailParts[Constant(201976)] = Literal(3212211);
                                detailParts[Constant(201980)] = RowText(drMan, 936129);
                                detailParts[Constant(201984)] = Literal(3212719);
                                detailParts[Constant(201988)] = RowText(drMan, 936129);
                                detailParts[Constant(201992)] = Literal(937441);
                                detailParts[Constant(201996)] = RowText(drMan, 936129);
                                detailParts[Constant(202000)] = Literal(3213283);
                                // This case also uses a tail fixed before the loop, thirdSuffix,
                                // which is shared by all matching rows.
                                detailSql = string.Concat(detailSql, string.Format(string.Concat(detailParts), RowText(drMan, 232795), RowText(drMan, 292710), thirdSuffix));
                            }
                            if (string.Equals(RowText(drMan, 936150), Literal(937755)))
                            {
                                string[] detailParts = Lookups.StringArrayFactory.Create(Constant(202004));
                                detailParts[Constant(202008)] = Literal(3212211);
                                detailParts[Constant(202012)] = RowText(drMan, 936129);
                                detailParts[Constant(202016)] = Literal(3212719);
                                detailParts[Constant(202020)] = RowText(drMan, 936129);
                                detailParts[Constant(202024)] = Literal(937441);
                                detailParts[Constant(202028)] = RowText(drMan, 936129);
                                detailParts[Constant(202032)] = Literal(3213833);
                                // Only this case computes its tail per row. When filterTemplate is
                                // non-empty, FilterAppender combines it with a column of the
                                // current row between two literals; an empty template gives "" for
                                // every matching row.
                                string filterSuffix = IsEmpty(filterTemplate) ? "" : Lookups.FilterAppender.Append(filterTemplate, Literal(937788), RowText(drMan, 937793), Literal(937806));
                                detailSql = string.Concat(detailSql, string.Format(string.Concat(detailParts), RowText(drMan, 232795), RowText(drMan, 292710), filterSuffix));
                            }
                            if (string.Equals(RowText(drMan, 936150), Literal(937811)))
                            {
                                string[] detailParts = Lookups.StringArrayFactory.Create(Constant(202036));
                                detailParts[Constant(202040)] = Literal(3212211);
                                detailParts[Constant(202044)] = RowText(drMan, 936129);
                                detailParts[Constant(202048)] = Literal(3212719);
                                detailParts[Constant(202052)] = RowText(drMan, 936129);
                                detailParts[Constant(202056)] = Literal(937441);
                                detailParts[Constant(202060)] = RowText(drMan, 936129);
                                detailParts[Constant(202064)] = Literal(3213283);
                                // The last case uses fifthSuffix, read from the detail table once
                                // before the loop.
                                detailSql = string.Concat(detailSql, string.Format(string.Concat(detailParts), RowText(drMan, 232795), RowText(drMan, 292710), fifthSuffix));
                            }
                        }
                    }
                }

                // Each batch runs only when its emptiness flag equals a looked-up integer. The
                // update batch is sent before the detail batch, as two separate commands, and the
                // returned counts are discarded.
                if ((IsEmpty(updateSql) ? 1 : 0) == Constant(202068))
                {
                    ExecuteSql(DBName, updateSql);
                }
                if ((IsEmpty(detailSql) ? 1 : 0) == Constant(202072))
                {
                    ExecuteSql(DBName, detailSql);
                }
            }
            else
            {
                // billID is replaced with its SqlText form. billType is not reassigned; it goes
                // through SqlText each time it enters a query, while Billtype.GetBIllId below
                // receives it unprocessed.
                billID = SqlText(billID);
                string sqlCheckOut = string.Format(Literal(937832), billID, SqlText(billType));
                DataTable dtCheckOut = QueryTable(DBName, sqlCheckOut, 202076);

                string filterCondition = "";
                // When the row count is above a looked-up threshold, a filter condition is built
                // from two cells of a looked-up row. Otherwise filterCondition stays "", and the
                // fourth configuration block later formats with an empty tail.
                if (RowCount(dtCheckOut) > Constant(202080))
                {
                    object filterValue = CellValue(dtCheckOut, 202084, 740713);
                    string filterText;
                    // CellValue returns the raw cell object. A null object becomes a null string
                    // here instead of calling ToString on it, and that null is passed to
                    // FilterAppender as is.
                    if (filterValue == null)
                    {
                        filterText = null;
                    }
                    else filterText = filterValue.ToString();
                    filterCondition = Lookups.FilterAppender.Append(filterText, Literal(937788), CellText(dtCheckOut, 202088, 937793), Literal(938572));
                }
                // An empty checkout result ends the method here, before anything is executed. The
                // reads from the checkout table below happen only when it has rows.
                if (RowCount(dtCheckOut) == 0) return;

                // The main lookup is keyed by a cell of the checkout row. dtCheckOut is then
                // reused for each later query, so earlier results can no longer be reached through
                // it.
                string sqlMain = string.Format(Literal(2280616), CellText(dtCheckOut, 202092, 939477));
                dtCheckOut = QueryTable(DBName, sqlMain, 202096);

                // These four values are read once and used as the tail argument in the first,
                // second, third and fifth configuration blocks. The fourth block uses
                // filterCondition instead.
                string firstValue = CellText(dtCheckOut, 202100, 936050);
                string secondValue = CellText(dtCheckOut, 202104, 936089);
                string thirdValue = CellText(dtCheckOut, 202108, 936104);
                string fifthValue = CellText(dtCheckOut, 202112, 229574);
                string billTypeValue = Billtype.GetBIllId(billType, DBName);

                string updateSql = "";
                // updateSql starts from a fixed literal, unlike the car-load path where it starts
                // empty. Each configuration block appends to it, and it is executed at the end
                // even if no block added anything.
                updateSql = Literal(764748);

                string sqlConfig = "";
                // All five blocks use the same query shape and differ only in the last literal key
                // passed to ConditionBuilder.Format. Each block adds its fragments only when the
                // result has more rows than a looked-up threshold and the first-column emptiness
                // flag matches a looked-up integer.
                sqlConfig = Lookups.ConditionBuilder.Format(Literal(939504), SqlText(billType), Literal(939660));
                dtCheckOut = QueryTable(DBName, sqlConfig, 202116);
                if (RowCount(dtCheckOut) > Constant(202120))
                {
                    if ((IsEmpty(CellText(dtCheckOut, 202124, 936129)) ? 1 : 0) == Constant(202128))
                    {
                        // The update fragment has the same layout as in the car-load path, with
                        // billID and billTypeValue in place of the two row columns.
                        string[] updateParts = Lookups.StringArrayFactory.Create(Constant(202132));
                        updateParts[Constant(202136)] = updateSql;
                        updateParts[Constant(202140)] = Literal(3212096);
                        updateParts[Constant(202144)] = CellText(dtCheckOut, 202148, 936129);
                        updateParts[Constant(202152)] = Literal(3212141);
                        updateParts[Constant(202156)] = billID;
                        updateParts[Constant(202160)] = Literal(3212180);
                        updateParts[Constant(202164)] = billTypeValue;
                        updateParts[Constant(202168)] = Literal(216768);
                        updateSql = string.Concat(updateParts);

                        string[] detailParts = Lookups.StringArrayFactory.Create(Constant(202172));
                        detailParts[Constant(202176)] = Literal(3212211);
                        detailParts[Constant(202180)] = CellText(dtCheckOut, 202184, 936129);
                        detailParts[Constant(202188)] = Literal(3212719);
                        detailParts[Constant(202192)] = CellText(dtCheckOut, 202196, 936129);
                        detailParts[Constant(202200)] = Literal(937441);
                        detailParts[Constant(202204)] = CellText(dtCheckOut, 202208, 936129);
                        detailParts[Constant(202212)] = Literal(3214119);
                        // This block assigns sqlMain instead of appending to it, so it replaces
                        // the main-lookup query text that sqlMain held. The later blocks append to
                        // whatever sqlMain holds at that point.
                        sqlMain = string.Format(string.Concat(detailParts), billID, billTypeValue, firstValue);
                    }
                }

                sqlConfig = Lookups.ConditionBuilder.Format(Literal(939504), SqlText(billType), Literal(940003));
                dtCheckOut = QueryTable(DBName, sqlConfig, 202216);
                if (RowCount(dtCheckOut) > Constant(202220))
                {
                    if ((IsEmpty(CellText(dtCheckOut, 202224, 936129)) ? 1 : 0) == Constant(202228))
                    {
                        string[] updateParts = Lookups.StringArrayFactory.Create(Constant(202232));
                        updateParts[Constant(202236)] = updateSql;
                        updateParts[Constant(202240)] = Literal(3212096);
                        updateParts[Constant(202244)] = CellText(dtCheckOut, 202248, 936129);
                        updateParts[Constant(202252)] = Literal(3212141);
                        updateParts[Constant(202256)] = billID;
                        updateParts[Constant(202260)] = Literal(3212180);
                        updateParts[Constant(202264)] = billTypeValue;
                        updateParts[Constant(202268)] = Literal(216768);
                        updateSql = string.Concat(updateParts);

                        string[] detailParts = Lookups.StringArrayFactory.Create(Constant(202272));
                        detailParts[Constant(202276)] = Literal(3212211);
                        detailParts[Constant(202280)] = CellText(dtCheckOut, 202284, 936129);
                        detailParts[Constant(202288)] = Literal(3212719);
                        detailParts[Constant(202292)] = CellText(dtCheckOut, 202296, 936129);
                        detailParts[Constant(202300)] = Literal(937441);
                        detailParts[Constant(202304)] = CellText(dtCheckOut, 202308, 936129);
                        detailParts[Constant(202312)] = Literal(1880982);
                        // Blocks two to five append, so sqlMain grows into one batch that is sent
                        // as a single command at the end.
                        sqlMain = string.Concat(sqlMain, string.Format(string.Concat(detailParts), billID, billTypeValue, secondValue));
                    }
                }

                sqlConfig = Lookups.ConditionBuilder.Format(Literal(939504), SqlText(billType), Literal(940064));
                dtCheckOut = QueryTable(DBName, sqlConfig, 202316);
                if (RowCount(dtCheckOut) > Constant(202320))
                {
                    if ((IsEmpty(CellText(dtCheckOut, 202324, 936129)) ? 1 : 0) == Constant(202328))
                    {
                        string[] updateParts = Lookups.StringArrayFactory.Create(Constant(202332));
                        updateParts[Constant(202336)] = updateSql;
                        updateParts[Constant(202340)] = Literal(3212096);
                        updateParts[Constant(202344)] = CellText(dtCheckOut, 202348, 936129);
                        updateParts[Constant(202352)] = Literal(3212141);
                        updateParts[Constant(202356)] = billID;
                        updateParts[Constant(202360)] = Literal(3212180);
                        updateParts[Constant(202364)] = billTypeValue;
                        updateParts[Constant(202368)] = Literal(216768);
                        updateSql = string.Concat(updateParts);

                        string[] detailParts = Lookups.StringArrayFactory.Create(Constant(202372));
                        detailParts[Constant(202376)] = Literal(3212211);
                        detailParts[Constant(202380)] = CellText(dtCheckOut, 202384, 936129);
                        detailParts[Constant(202388)] = Literal(3212719);
                        detailParts[Constant(202392)] = CellText(dtCheckOut, 202396, 936129);
                        detailParts[Constant(202400)] = Literal(937441);
                        detailParts[Constant(202404)] = CellText(dtCheckOut, 202408, 936129);
                        detailParts[Constant(202412)] = Literal(3214119);
                        // The third block fills its tail with thirdValue, read once from the main
                        // table.
                        sqlMain = string.Concat(sqlMain, string.Format(string.Concat(detailParts), billID, billTypeValue, thirdValue));
                    }
                }

                sqlConfig = Lookups.ConditionBuilder.Format(Literal(939504), SqlText(billType), Literal(940127));
                dtCheckOut = QueryTable(DBName, sqlConfig, 202416);
                if (RowCount(dtCheckOut) > Constant(202420))
                {
                    if ((IsEmpty(CellText(dtCheckOut, 202424, 936129)) ? 1 : 0) == Constant(202428))
                    {
                        string[] updateParts = Lookups.StringArrayFactory.Create(Constant(202432));
                        updateParts[Constant(202436)] = updateSql;
                        updateParts[Constant(202440)] = Literal(3212096);
                        updateParts[Constant(202444)] = CellText(dtCheckOut, 202448, 936129);
                        updateParts[Constant(202452)] = Literal(3212141);
                        updateParts[Constant(202456)] = billID;
                        updateParts[Constant(202460)] = Literal(3212180);
                        updateParts[Constant(202464)] = billTypeValue;
                        updateParts[Constant(202468)] = Literal(216768);
                        updateSql = string.Concat(updateParts);

                        string[] detailParts = Lookups.StringArrayFactory.Create(Constant(202472));
                        detailParts[Constant(202476)] = Literal(3212211);
                        detailParts[Constant(202480)] = CellText(dtCheckOut, 202484, 936129);
                        detailParts[Constant(202488)] = Literal(3212719);
                        detailParts[Constant(202492)] = CellText(dtCheckOut, 202496, 936129);
                        detailParts[Constant(202500)] = Literal(937441);
                        detailParts[Constant(202504)] = CellText(dtCheckOut, 202508, 936129);
                        detailParts[Constant(202512)] = Literal(3214397);
                        // This block fills the tail placeholder with filterCondition, which is ""
                        // when the checkout count did not pass its threshold, and null-derived
                        // text when the filter cell was null.
                        sqlMain = string.Concat(sqlMain, string.Format(string.Concat(detailParts), billID, billTypeValue, filterCondition));
                    }
                }

                sqlConfig = Lookups.ConditionBuilder.Format(Literal(939504), SqlText(billType), Literal(940484));
                dtCheckOut = QueryTable(DBName, sqlConfig, 202516);
                if (RowCount(dtCheckOut) > Constant(202520))
                {
                    if ((IsEmpty(CellText(dtCheckOut, 202524, 936129)) ? 1 : 0) == Constant(202528))
                    {
                        string[] updateParts = Lookups.StringArrayFactory.Create(Constant(202532));
                        updateParts[Constant(202536)] = updateSql;
                        updateParts[Constant(202540)] = Literal(3212096);
                        updateParts[Constant(202544)] = CellText(dtCheckOut, 202548, 936129);
                        updateParts[Constant(202552)] = Literal(3212141);
                        updateParts[Constant(202556)] = billID;
                        updateParts[Constant(202560)] = Literal(3212180);
                        updateParts[Constant(202564)] = billTypeValue;
                        updateParts[Constant(202568)] = Literal(216768);
                        updateSql = string.Concat(updateParts);

                        string[] detailParts = Lookups.StringArrayFactory.Create(Constant(202572));
                        detailParts[Constant(202576)] = Literal(3212211);
                        detailParts[Constant(202580)] = CellText(dtCheckOut, 202584, 936129);
                        detailParts[Constant(202588)] = Literal(3212719);
                        detailParts[Constant(202592)] = CellText(dtCheckOut, 202596, 936129);
                        detailParts[Constant(202600)] = Literal(937441);
                        detailParts[Constant(202604)] = CellText(dtCheckOut, 202608, 936129);
                        detailParts[Constant(202612)] = Literal(3214119);
                        // The fifth block uses fifthValue as its tail and closes with the same
                        // literal as the first and third blocks.
                        sqlMain = string.Concat(sqlMain, string.Format(string.Concat(detailParts), billID, billTypeValue, fifthValue));
                    }
                }

                // Both commands run without any emptiness check and in this order: the update
                // batch first, then sqlMain with whatever it holds.
                ExecuteSql(DBName, updateSql);
                ExecuteSql(DBName, sqlMain);
            }
        }

        /// <summary>
        /// Maps an integer key to a string through Lookups.LiteralStrings. Every SQL fragment,
        /// column name and comparison literal in this class comes through here.
        /// </summary>
        private static string Literal(int key)
        {
            return Lookups.LiteralStrings.Get(key);
        }

        /// <summary>
        /// Maps an integer key to an int through Lookups.IntLookup. Array sizes, slot indexes, row
        /// and table indexes, thresholds and flag targets all come from here.
        /// </summary>
        private static int Constant(int key)
        {
            return Lookups.IntLookup.Get(key);
        }

        /// <summary>
        /// Only null and empty count as empty, not whitespace. For example, "  " gives false and
        /// takes the non-empty side of each flag comparison.
        /// </summary>
        private static bool IsEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Resolves a connection for DBName, runs the query through DbCommandFactory.Create, and
        /// returns the table at the looked-up index of the result's Tables. An index past the
        /// returned tables throws.
        /// </summary>
        private static DataTable QueryTable(string DBName, string sql, int tableKey)
        {
            return Lookups.DbCommandFactory.Create(Lookups.ConnectionFactory.Get(DBName), sql).Tables[Constant(tableKey)];
        }

        /// <summary>
        /// Resolves a connection for DBName and passes the command text to DbExecutor. The returned
        /// int is handed back, but every caller in this class ignores it.
        /// </summary>
        private static int ExecuteSql(string DBName, string sql)
        {
            return Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.Get(DBName), sql);
        }

        private static DataRowCollection TableRows(DataTable table)
        {
            return table.Rows;
        }

        private static int RowCount(DataTable table)
        {
            // Counts rows through TableRows and is used both for threshold checks and for the
            // early return on an empty checkout result.
            return TableRows(table).Count;
        }

        private static object CellValue(DataTable table, int rowKey, int columnKey)
        {
            // The row position comes from Constant and the column name from Literal. A missing row
            // throws IndexOutOfRangeException, and an unknown column name throws
            // ArgumentException.
            return TableRows(table)[Constant(rowKey)][Literal(columnKey)];
        }

        private static string CellText(DataTable table, int rowKey, int columnKey)
        {
            // Calling ToString on a DBNull cell gives "", which IsEmpty treats as empty. So a
            // database null in a suffix column gives a "" suffix, with no literal appended.
            return CellValue(table, rowKey, columnKey).ToString();
        }

        private static string RowText(DataRow row, int columnKey)
        {
            // Does the same conversion as CellText for a row already in hand. It reads each column
            // of the current row during the car-load loop.
            return row[Literal(columnKey)].ToString();
        }
    }
}
