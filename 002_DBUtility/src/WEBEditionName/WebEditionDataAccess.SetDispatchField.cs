/*
 * Writes dispatch file records for a bill into the database named by DBName by building SQL text
 * and running it. SetDispatchField takes one of two branches, chosen by comparing carLoadBillID's
 * blank flag with a table constant. The first branch reads the car-load file rows and one row of
 * paths, then builds two batches row by row and runs each one that is not blank. The second branch
 * reads the bill, then its paths, then five per-kind file queries, and builds an insert batch and
 * an update batch, running the insert first. All SQL fragments, column names, row and table
 * indexes and array sizes come from StringTable and IntConstants through the private helpers at
 * the end. Each read goes through QueryTable and each write through RunSql, and both resolve a
 * database helper from DBName on every call.
 */
using System;
using System.Collections;
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// Returns nothing and reports no counts. Any failure in a query, a cell read or an execute
        /// propagates to the caller, so batches already run by then stay written.
        /// </summary>
        public override void SetDispatchField(string billID, string billType, string carLoadBillID, string DBName)
        {
            // The parameters are reassigned here, so every later concatenation or format call sees
            // the EscapeSqlLiteral results, not the raw arguments.
            billID = EscapeSqlLiteral(billID);
            billType = EscapeSqlLiteral(billType);
            carLoadBillID = EscapeSqlLiteral(carLoadBillID);

            // IsBlank maps null or "" to 1 and any other text to 0, so carLoadBillID "" gives 1
            // and "A1" gives 0. This branch runs when that flag equals the looked-up constant, and
            // the else branch runs otherwise.
            if ((IsBlank(carLoadBillID) ? 1 : 0) == LookupNumber(112036))
            {
                // dt_CarLoadFiles supplies one row per file for the loop below. The path query is
                // separate, and only its first row is read.
                string qurCarLoadSQL = string.Concat(LookupText(933765), carLoadBillID, LookupText(934939));
                DataTable dt_CarLoadFiles = QueryTable(DBName, qurCarLoadSQL, 112040);
                string qurCarLoadPath = string.Format(LookupText(935014), carLoadBillID);
                DataTable dt_CarLoadPath = QueryTable(DBName, qurCarLoadPath, 112044);
                // path1, path2, path3 and path5 are empty when their cell is blank; otherwise they
                // are the cell followed by the same looked-up suffix. path4 stays raw because its
                // folder text is built per row at the path4 keyword check.
                string path1 = IsBlank(CellText(dt_CarLoadPath, 112048, 936050)) ? "" : SingletonHolder0104.Append(CellText(dt_CarLoadPath, 112052, 936050), LookupText(10884));
                string path2 = IsBlank(CellText(dt_CarLoadPath, 112056, 936089)) ? "" : SingletonHolder0104.Append(CellText(dt_CarLoadPath, 112060, 936089), LookupText(10884));
                string path3 = IsBlank(CellText(dt_CarLoadPath, 112064, 936104)) ? "" : SingletonHolder0104.Append(CellText(dt_CarLoadPath, 112068, 936104), LookupText(10884));
                string path4 = IsBlank(CellText(dt_CarLoadPath, 112072, 740713)) ? "" : CellText(dt_CarLoadPath, 112076, 740713);
                string path5 = IsBlank(CellText(dt_CarLoadPath, 112080, 229574)) ? "" : SingletonHolder0104.Append(CellText(dt_CarLoadPath, 112084, 229574), LookupText(10884));
                // Both batches start empty. A batch that no row adds to stays blank, which the
                // checks after the loop use to decide whether to run it.
                string location_idsql = "";
                string end_idsql = "";
                // The enumerator is walked by hand, and the finally block disposes it only if it
                // is IDisposable, the same cleanup a foreach would give.
                IEnumerator data = ProtectedHolder050.GetEnumerator(dt_CarLoadFiles.Rows);
                try
                {
                    while (data.MoveNext())
                    {
                        DataRow dr = DataRowCast.ToDataRow(data.Current);
                        // A row is skipped entirely when fileId's blank flag does not match the
                        // constant, and again when keyWords' flag does not match the next one.
                        string fileId = CellText(dr, 936129);
                        if ((IsBlank(fileId) ? 1 : 0) == LookupNumber(112088))
                        {
                            string keyWords = CellText(dr, 936150);
                            if ((IsBlank(keyWords) ? 1 : 0) == LookupNumber(112092))
                            {
                                string firstValue = CellText(dr, 232795);
                                string secondValue = CellText(dr, 292710);

                                // The template interleaves fixed texts with fileId at slots whose
                                // indexes and array size all come from IntConstants. The joined
                                // string is then used as the format string, with firstValue and
                                // secondValue as its arguments.
                                string[] insertParts = NewParts(112096);
                                insertParts[LookupNumber(112100)] = LookupText(1878180);
                                insertParts[LookupNumber(112104)] = fileId;
                                insertParts[LookupNumber(112108)] = LookupText(1878560);
                                insertParts[LookupNumber(112112)] = fileId;
                                insertParts[LookupNumber(112116)] = LookupText(1879054);
                                // Every row that passes both checks adds one statement to
                                // location_idsql, whatever its keyWords value is.
                                location_idsql = SingletonHolder0104.Append(location_idsql, string.Format(string.Concat(insertParts), firstValue, secondValue));

                                // keyWords is compared ordinally and case-sensitively with five
                                // looked-up texts. Each match appends one statement to end_idsql
                                // that carries that keyword's path as the third format argument. A
                                // row matching none of them adds only its location statement.
                                if (string.Equals(keyWords, LookupText(936298)))
                                {
                                    string[] parts = NewParts(112120);
                                    parts[LookupNumber(112124)] = LookupText(1879324);
                                    parts[LookupNumber(112128)] = fileId;
                                    parts[LookupNumber(112132)] = LookupText(937441);
                                    parts[LookupNumber(112136)] = fileId;
                                    parts[LookupNumber(112140)] = LookupText(1879698);
                                    parts[LookupNumber(112144)] = fileId;
                                    parts[LookupNumber(112148)] = LookupText(937441);
                                    parts[LookupNumber(112152)] = fileId;
                                    parts[LookupNumber(112156)] = LookupText(1880206);
                                    end_idsql = SingletonHolder0104.Append(end_idsql, string.Format(string.Concat(parts), firstValue, secondValue, path1));
                                }
                                // Same template as the block above; only the third format argument
                                // changes, here path2.
                                if (string.Equals(keyWords, LookupText(937732)))
                                {
                                    string[] parts = NewParts(112160);
                                    parts[LookupNumber(112164)] = LookupText(1879324);
                                    parts[LookupNumber(112168)] = fileId;
                                    parts[LookupNumber(112172)] = LookupText(937441);
                                    parts[LookupNumber(112176)] = fileId;
                                    parts[LookupNumber(112180)] = LookupText(1879698);
                                    parts[LookupNumber(112184)] = fileId;
                                    parts[LookupNumber(112188)] = LookupText(937441);
                                    parts[LookupNumber(112192)] = fileId;
                                    parts[LookupNumber(112196)] = LookupText(1880206);
                                    end_idsql = SingletonHolder0104.Append(end_idsql, string.Format(string.Concat(parts), firstValue, secondValue, path2));
                                }
                                // The keyword text here comes from the same key used above as the
                                // path3 column name; the statement gets path3.
                                if (string.Equals(keyWords, LookupText(936104)))
                                {
                                    string[] parts = NewParts(112200);
                                    parts[LookupNumber(112204)] = LookupText(1879324);
                                    parts[LookupNumber(112208)] = fileId;
                                    parts[LookupNumber(112212)] = LookupText(937441);
                                    parts[LookupNumber(112216)] = fileId;
                                    parts[LookupNumber(112220)] = LookupText(1879698);
                                    parts[LookupNumber(112224)] = fileId;
                                    parts[LookupNumber(112228)] = LookupText(937441);
                                    parts[LookupNumber(112232)] = fileId;
                                    parts[LookupNumber(112236)] = LookupText(1880206);
                                    end_idsql = SingletonHolder0104.Append(end_idsql, string.Format(string.Concat(parts), firstValue, secondValue, path3));
                                }
                                // Unlike the other keyword blocks, the folder for this one depends
                                // on the row itself.
                                if (string.Equals(keyWords, LookupText(937755)))
                                {
                                    string[] parts = NewParts(112240);
                                    parts[LookupNumber(112244)] = LookupText(1879324);
                                    parts[LookupNumber(112248)] = fileId;
                                    parts[LookupNumber(112252)] = LookupText(937441);
                                    parts[LookupNumber(112256)] = fileId;
                                    parts[LookupNumber(112260)] = LookupText(1879698);
                                    parts[LookupNumber(112264)] = fileId;
                                    parts[LookupNumber(112268)] = LookupText(937441);
                                    parts[LookupNumber(112272)] = fileId;
                                    parts[LookupNumber(112276)] = LookupText(1880206);
                                    // folder is empty when path4 is blank; otherwise
                                    // SingletonHolder28.AppendCondition combines path4, two
                                    // looked-up texts and this row's cell, so rows with different
                                    // cells get different folders.
                                    string folder = IsBlank(path4) ? "" : SingletonHolder28.AppendCondition(path4, LookupText(937788), CellText(dr, 937793), LookupText(937806));
                                    end_idsql = SingletonHolder0104.Append(end_idsql, string.Format(string.Concat(parts), firstValue, secondValue, folder));
                                }
                                // The fifth keyword gets path5 as its third argument.
                                if (string.Equals(keyWords, LookupText(937811)))
                                {
                                    string[] parts = NewParts(112280);
                                    parts[LookupNumber(112284)] = LookupText(1879324);
                                    parts[LookupNumber(112288)] = fileId;
                                    parts[LookupNumber(112292)] = LookupText(937441);
                                    parts[LookupNumber(112296)] = fileId;
                                    parts[LookupNumber(112300)] = LookupText(1879698);
                                    parts[LookupNumber(112304)] = fileId;
                                    parts[LookupNumber(112308)] = LookupText(937441);
                                    parts[LookupNumber(112312)] = fileId;
                                    parts[LookupNumber(112316)] = LookupText(1880206);
                                    end_idsql = SingletonHolder0104.Append(end_idsql, string.Format(string.Concat(parts), firstValue, secondValue, path5));
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Disposal runs even if a row read or format call throws, but the batches
                    // built so far are then not executed.
                    IDisposable disposable = DisposableAs.AsDisposable(data);
                    if (disposable != null) FallowDais.DisposeSafely(disposable);
                }

                // The location batch runs before the end batch. Each runs only when its blank flag
                // matches its constant, so a loop that added nothing issues no call.
                if ((IsBlank(location_idsql) ? 1 : 0) == LookupNumber(112320))
                {
                    RunSql(DBName, location_idsql);
                }
                if ((IsBlank(end_idsql) ? 1 : 0) == LookupNumber(112324))
                {
                    RunSql(DBName, end_idsql);
                }
            }
            else
            {
                // Neither path text nor SQL is run in this branch until all five per-kind queries
                // below have been read.
                string ContactOperation = string.Format(LookupText(937832), billID, billType);
                DataTable dt_SalesBill = QueryTable(DBName, ContactOperation, 112328);
                string picPath = "";
                // picPath is built from the first bill row only when the row count exceeds the
                // constant; otherwise it stays "".
                if (RowCount(dt_SalesBill) > LookupNumber(112332))
                {
                    // The cell is read as a raw object so a null reference can become a null
                    // picFolder before AppendCondition is called.
                    object o_picPath = dt_SalesBill.Rows[LookupNumber(112336)][LookupText(740713)];
                    string picFolder;
                    if (o_picPath == null)
                    {
                        picFolder = null;
                    }
                    else picFolder = o_picPath.ToString();
                    picPath = SingletonHolder28.AppendCondition(picFolder, LookupText(937788), CellText(dt_SalesBill, 112340, 937793), LookupText(938572));
                }
                // With too few bill rows the method returns here, and nothing is written in this
                // branch.
                if (RowCount(dt_SalesBill) <= LookupNumber(112332))
                {
                    return;
                }
                // The next query is formatted with a cell from the first bill row. dt_SalesBill is
                // then reused for each later result, so only the current query's table is kept.
                ContactOperation = string.Format(LookupText(938575), CellText(dt_SalesBill, 112344, 939477));
                dt_SalesBill = QueryTable(DBName, ContactOperation, 112348);
                // Here the path cells are taken as they are, with no blank check and no suffix,
                // unlike the car-load branch.
                string path1 = CellText(dt_SalesBill, 112352, 936050);
                string path2 = CellText(dt_SalesBill, 112356, 936089);
                string path3 = CellText(dt_SalesBill, 112360, 936104);
                string path5 = CellText(dt_SalesBill, 112364, 229574);
                // billTypeValue, from Billtype.GetBIllId, is the second format argument in every
                // insert and update below; billID is the first.
                string billTypeValue = Billtype.GetBIllId(billType, DBName);
                string QurSQL = "";
                string insertSql = "";

                // The five queries share a prefix and billType and differ only by suffix. Each
                // block reads only the first returned row's file id.
                QurSQL = string.Concat(LookupText(939504), billType, LookupText(939660));
                dt_SalesBill = QueryTable(DBName, QurSQL, 112368);
                if (RowCount(dt_SalesBill) > LookupNumber(112372))
                {
                    if ((IsBlank(CellText(dt_SalesBill, 112376, 936129)) ? 1 : 0) == LookupNumber(112380))
                    {
                        string[] insertParts = NewParts(112384);
                        insertParts[LookupNumber(112388)] = LookupText(1878180);
                        insertParts[LookupNumber(112392)] = CellText(dt_SalesBill, 112396, 936129);
                        insertParts[LookupNumber(112400)] = LookupText(1878560);
                        insertParts[LookupNumber(112404)] = CellText(dt_SalesBill, 112408, 936129);
                        insertParts[LookupNumber(112412)] = LookupText(1879054);
                        // Each matching kind adds one insert to insertSql, with the file id placed
                        // in the template and billID and billTypeValue as its format arguments.
                        insertSql = SingletonHolder0104.Append(insertSql, string.Format(string.Concat(insertParts), billID, billTypeValue));
                        string[] updateParts = NewParts(112416);
                        updateParts[LookupNumber(112420)] = LookupText(1879324);
                        updateParts[LookupNumber(112424)] = CellText(dt_SalesBill, 112428, 936129);
                        updateParts[LookupNumber(112432)] = LookupText(937441);
                        updateParts[LookupNumber(112436)] = CellText(dt_SalesBill, 112440, 936129);
                        updateParts[LookupNumber(112444)] = LookupText(1880472);
                        updateParts[LookupNumber(112448)] = CellText(dt_SalesBill, 112452, 936129);
                        updateParts[LookupNumber(112456)] = LookupText(937441);
                        updateParts[LookupNumber(112460)] = CellText(dt_SalesBill, 112464, 936129);
                        updateParts[LookupNumber(112468)] = LookupText(1880982);
                        // This first block replaces ContactOperation with its update statement.
                        // The four blocks after it append to whatever ContactOperation holds at
                        // that point.
                        ContactOperation = string.Format(string.Concat(updateParts), billID, billTypeValue, path1);
                    }
                }

                QurSQL = string.Concat(LookupText(939504), billType, LookupText(940003));
                dt_SalesBill = QueryTable(DBName, QurSQL, 112472);
                if (RowCount(dt_SalesBill) > LookupNumber(112476))
                {
                    if ((IsBlank(CellText(dt_SalesBill, 112480, 936129)) ? 1 : 0) == LookupNumber(112484))
                    {
                        string[] insertParts = NewParts(112488);
                        insertParts[LookupNumber(112492)] = LookupText(1878180);
                        insertParts[LookupNumber(112496)] = CellText(dt_SalesBill, 112500, 936129);
                        insertParts[LookupNumber(112504)] = LookupText(1878560);
                        insertParts[LookupNumber(112508)] = CellText(dt_SalesBill, 112512, 936129);
                        insertParts[LookupNumber(112516)] = LookupText(1879054);
                        insertSql = SingletonHolder0104.Append(insertSql, string.Format(string.Concat(insertParts), billID, billTypeValue));
                        string[] updateParts = NewParts(112520);
                        updateParts[LookupNumber(112524)] = LookupText(1879324);
                        updateParts[LookupNumber(112528)] = CellText(dt_SalesBill, 112532, 936129);
                        updateParts[LookupNumber(112536)] = LookupText(937441);
                        updateParts[LookupNumber(112540)] = CellText(dt_SalesBill, 112544, 936129);
                        updateParts[LookupNumber(112548)] = LookupText(1880472);
                        updateParts[LookupNumber(112552)] = CellText(dt_SalesBill, 112556, 936129);
                        updateParts[LookupNumber(112560)] = LookupText(937441);
                        updateParts[LookupNumber(112564)] = CellText(dt_SalesBill, 112568, 936129);
                        updateParts[LookupNumber(112572)] = LookupText(1880982);
                        // The second kind's update gets path2 as its third argument.
                        ContactOperation = SingletonHolder0104.Append(ContactOperation, string.Format(string.Concat(updateParts), billID, billTypeValue, path2));
                    }
                }

                QurSQL = string.Concat(LookupText(939504), billType, LookupText(940064));
                dt_SalesBill = QueryTable(DBName, QurSQL, 112576);
                if (RowCount(dt_SalesBill) > LookupNumber(112580))
                {
                    if ((IsBlank(CellText(dt_SalesBill, 112584, 936129)) ? 1 : 0) == LookupNumber(112588))
                    {
                        string[] insertParts = NewParts(112592);
                        insertParts[LookupNumber(112596)] = LookupText(1878180);
                        insertParts[LookupNumber(112600)] = CellText(dt_SalesBill, 112604, 936129);
                        insertParts[LookupNumber(112608)] = LookupText(1878560);
                        insertParts[LookupNumber(112612)] = CellText(dt_SalesBill, 112616, 936129);
                        insertParts[LookupNumber(112620)] = LookupText(1879054);
                        insertSql = SingletonHolder0104.Append(insertSql, string.Format(string.Concat(insertParts), billID, billTypeValue));
                        string[] updateParts = NewParts(112624);
                        updateParts[LookupNumber(112628)] = LookupText(1879324);
                        updateParts[LookupNumber(112632)] = CellText(dt_SalesBill, 112636, 936129);
                        updateParts[LookupNumber(112640)] = LookupText(937441);
                        updateParts[LookupNumber(112644)] = CellText(dt_SalesBill, 112648, 936129);
                        updateParts[LookupNumber(112652)] = LookupText(1880472);
                        updateParts[LookupNumber(112656)] = CellText(dt_SalesBill, 112660, 936129);
                        updateParts[LookupNumber(112664)] = LookupText(937441);
                        updateParts[LookupNumber(112668)] = CellText(dt_SalesBill, 112672, 936129);
                        updateParts[LookupNumber(112676)] = LookupText(1880982);
                        // The third kind's update gets path3.
                        ContactOperation = SingletonHolder0104.Append(ContactOperation, string.Format(string.Concat(updateParts), billID, billTypeValue, path3));
                    }
                }

                QurSQL = string.Concat(LookupText(939504), billType, LookupText(940127));
                dt_SalesBill = QueryTable(DBName, QurSQL, 112680);
                if (RowCount(dt_SalesBill) > LookupNumber(112684))
                {
                    if ((IsBlank(CellText(dt_SalesBill, 112688, 936129)) ? 1 : 0) == LookupNumber(112692))
                    {
                        string[] insertParts = NewParts(112696);
                        insertParts[LookupNumber(112700)] = LookupText(1878180);
                        insertParts[LookupNumber(112704)] = CellText(dt_SalesBill, 112708, 936129);
                        insertParts[LookupNumber(112712)] = LookupText(1878560);
                        insertParts[LookupNumber(112716)] = CellText(dt_SalesBill, 112720, 936129);
                        insertParts[LookupNumber(112724)] = LookupText(1879054);
                        insertSql = SingletonHolder0104.Append(insertSql, string.Format(string.Concat(insertParts), billID, billTypeValue));
                        string[] updateParts = NewParts(112728);
                        updateParts[LookupNumber(112732)] = LookupText(1879324);
                        updateParts[LookupNumber(112736)] = CellText(dt_SalesBill, 112740, 936129);
                        updateParts[LookupNumber(112744)] = LookupText(937441);
                        updateParts[LookupNumber(112748)] = CellText(dt_SalesBill, 112752, 936129);
                        updateParts[LookupNumber(112756)] = LookupText(1880472);
                        updateParts[LookupNumber(112760)] = CellText(dt_SalesBill, 112764, 936129);
                        updateParts[LookupNumber(112768)] = LookupText(937441);
                        updateParts[LookupNumber(112772)] = CellText(dt_SalesBill, 112776, 936129);
                        // The fourth kind uses a different closing text than the other four, and
                        // its third argument is picPath from the bill row rather than a path cell.
                        updateParts[LookupNumber(112780)] = LookupText(1881258);
                        ContactOperation = SingletonHolder0104.Append(ContactOperation, string.Format(string.Concat(updateParts), billID, billTypeValue, picPath));
                    }
                }

                QurSQL = string.Concat(LookupText(939504), billType, LookupText(940484));
                dt_SalesBill = QueryTable(DBName, QurSQL, 112784);
                if (RowCount(dt_SalesBill) > LookupNumber(112788))
                {
                    if ((IsBlank(CellText(dt_SalesBill, 112792, 936129)) ? 1 : 0) == LookupNumber(112796))
                    {
                        string[] insertParts = NewParts(112800);
                        insertParts[LookupNumber(112804)] = LookupText(1878180);
                        insertParts[LookupNumber(112808)] = CellText(dt_SalesBill, 112812, 936129);
                        insertParts[LookupNumber(112816)] = LookupText(1878560);
                        insertParts[LookupNumber(112820)] = CellText(dt_SalesBill, 112824, 936129);
                        insertParts[LookupNumber(112828)] = LookupText(1879054);
                        insertSql = SingletonHolder0104.Append(insertSql, string.Format(string.Concat(insertParts), billID, billTypeValue));
                        string[] updateParts = NewParts(112832);
                        updateParts[LookupNumber(112836)] = LookupText(1879324);
                        updateParts[LookupNumber(112840)] = CellText(dt_SalesBill, 112844, 936129);
                        updateParts[LookupNumber(112848)] = LookupText(937441);
                        updateParts[LookupNumber(112852)] = CellText(dt_SalesBill, 112856, 936129);
                        updateParts[LookupNumber(112860)] = LookupText(1880472);
                        updateParts[LookupNumber(112864)] = CellText(dt_SalesBill, 112868, 936129);
                        updateParts[LookupNumber(112872)] = LookupText(937441);
                        updateParts[LookupNumber(112876)] = CellText(dt_SalesBill, 112880, 936129);
                        updateParts[LookupNumber(112884)] = LookupText(1880982);
                        // The fifth kind's update gets path5.
                        ContactOperation = SingletonHolder0104.Append(ContactOperation, string.Format(string.Concat(updateParts), billID, billTypeValue, path5));
                    }
                }

                // The insert batch runs only when its blank flag matches the constant, and always
                // before the update batch.
                if ((IsBlank(insertSql) ? 1 : 0) == LookupNumber(112888))
                {
                    RunSql(DBName, insertSql);
                }
                // ContactOperation is run without a blank check, whatever the blocks above added
                // to it.
                RunSql(DBName, ContactOperation);
            }
        }


        /// <summary>
        /// Every SQL fragment, column name and comparison text in this class is resolved through
        /// this key lookup.
        /// </summary>
        private static string LookupText(int key)
        {
            return StringTable.GetString(key);
        }

        /// <summary>
        /// Supplies the indexes, array sizes, row limits and flag constants used throughout the
        /// method.
        /// </summary>
        private static int LookupNumber(int key)
        {
            return IntConstants.GetInt(key);
        }

        /// <summary>
        /// Only null and "" count as blank; whitespace such as " " is not blank and passes through
        /// as text.
        /// </summary>
        private static bool IsBlank(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// A helper is looked up by dbName on each call. The returned table is chosen by an index
        /// taken from tableKey, so an index past the returned tables throws.
        /// </summary>
        private static DataTable QueryTable(string dbName, string sql, int tableKey)
        {
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(dbName), sql).Tables[LookupNumber(tableKey)];
        }

        /// <summary>
        /// Used only for comparing row counts with looked-up limits; a null table would throw here.
        /// </summary>
        private static int RowCount(DataTable table)
        {
            return table.Rows.Count;
        }

        /// <summary>
        /// The row index comes from rowKey, so reading a row from an empty table throws instead of
        /// returning "".
        /// </summary>
        private static string CellText(DataTable table, int rowKey, int columnKey)
        {
            return CellText(table.Rows[LookupNumber(rowKey)], columnKey);
        }

        /// <summary>
        /// The column is found by its looked-up name. A DBNull cell's ToString gives "", so null
        /// database values read as blank.
        /// </summary>
        private static string CellText(DataRow row, int columnKey)
        {
            return row[LookupText(columnKey)].ToString();
        }

        /// <summary>
        /// The array length comes from the table, and every slot is later set by looked-up indexes.
        /// An index past that length throws, and an unset slot stays null, which string.Concat
        /// treats as "".
        /// </summary>
        private static string[] NewParts(int sizeKey)
        {
            return StringArrayFactory.CreateStringArray(LookupNumber(sizeKey));
        }

        /// <summary>
        /// Returns the result of SingletonHolder482.Execute, but both callers in SetDispatchField
        /// ignore it.
        /// </summary>
        private static int RunSql(string dbName, string sql)
        {
            return SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(dbName), sql);
        }
    }
}
