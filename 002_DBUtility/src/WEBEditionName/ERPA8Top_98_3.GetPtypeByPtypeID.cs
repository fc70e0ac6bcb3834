/*
 * Builds and runs SQL text for product lookups and exchange reports against the database chosen by
 * DBName. Each result table is taken from a data set returned by
 * SingletonHolder022.ExecuteDataSet. Query text is built by joining or formatting table strings
 * with filter values, and every string value put into that text passes through EscapeSqlLiteral
 * first. GetPtypeByPtypeID runs one query for its main rows, then a second query for each row, and
 * writes the derived text back into that row. The two report methods build their filters the same
 * way, and the paged one also returns a total row count through its ref parameter.
 */
using Model;
using static Model.Web_Query;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {

        /// <summary>
        /// Returns the main rows that match the PtypeID list, each filled in by a second query for
        /// that row. When no rows match, the empty table is still returned and the loop body never
        /// runs.
        /// </summary>
        public override System.Data.DataTable GetPtypeByPtypeID(string PtypeID, string DBName)
        {
            string ptypeWhere = string.Empty;

            // PtypeID is split on one separator character whose code comes from the constant
            // table. Split keeps empty entries, so two separators in a row give an empty piece
            // instead of being skipped. A null PtypeID throws here.
            char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(33608));
            separators[IntConstants.GetInt(33612)] = (char)IntConstants.GetInt(33616);
            string[] strKeyWords = PtypeID.Split(separators);
            for (int i = IntConstants.GetInt(33620); i < strKeyWords.Length; i += IntConstants.GetInt(33660))
            {
                // One index value takes its condition text from one table string and all other
                // indexes take another. Each piece is split again and only the element at a fixed
                // index is used, so a piece with too few parts throws IndexOutOfRangeException.
                if (i == IntConstants.GetInt(33624))
                {
                    char[] keySeparators = CharArrayFactory.CreateArray(IntConstants.GetInt(33628));
                    keySeparators[IntConstants.GetInt(33632)] = (char)IntConstants.GetInt(33636);
                    // The result of AppendCondition replaces ptypeWhere, so conditions build up in
                    // the order of the pieces.
                    ptypeWhere = SingletonHolder28.AppendCondition(ptypeWhere, StringTable.GetString(104685), EscapeSqlLiteral(strKeyWords[i].Split(keySeparators)[IntConstants.GetInt(33640)].ToString()), StringTable.GetString(47756));
                }
                else
                {
                    char[] keySeparators = CharArrayFactory.CreateArray(IntConstants.GetInt(33644));
                    keySeparators[IntConstants.GetInt(33648)] = (char)IntConstants.GetInt(33652);
                    ptypeWhere = SingletonHolder28.AppendCondition(ptypeWhere, StringTable.GetString(104722), EscapeSqlLiteral(strKeyWords[i].Split(keySeparators)[IntConstants.GetInt(33656)].ToString()), StringTable.GetString(47756));
                }

            }
            // The filter sits between a fixed prefix and suffix of SQL text, and only one table of
            // the returned data set is used.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Concat(StringTable.GetString(104757), ptypeWhere, StringTable.GetString(105073))).Tables[IntConstants.GetInt(33664)];

            // Rows are walked with an explicit enumerator that the finally block releases, even
            // when a query inside the loop throws.
            System.Collections.IEnumerator rows = ProtectedHolder050.GetEnumerator(dt.Rows);
            try
            {
                while (rows.MoveNext())
                {
                    System.Data.DataRow data = DataRowCast.Cast(rows.Current);
                    // One extra query runs for each main row, keyed on a column of that row, so
                    // the number of database round trips grows with the row count.
                    DataTable dtc = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Concat(StringTable.GetString(104279), EscapeSqlLiteral(data[StringTable.GetString(104431)].ToString()), StringTable.GetString(1928))).Tables[IntConstants.GetInt(33668)];

                    // This is reset for each main row so pack text never carries over from the
                    // previous row. If the row count check below fails, the target column gets an
                    // empty string.
                    string strPackQty = string.Empty;

                    if (dtc.Rows.Count > IntConstants.GetInt(33672))
                    {
                        for (int i = IntConstants.GetInt(33676); i < dtc.Rows.Count; i += IntConstants.GetInt(33784))
                        {
                            System.Data.DataRow packRow = dtc.Rows[i];
                            // Both branches extend the existing text with three values from the
                            // pack row, placed between table strings, and differ only in the
                            // leading connector string. Only the selected index also writes a
                            // joined form of the same three values into another column of the main
                            // row.
                            if (i == IntConstants.GetInt(33680))
                            {
                                string[] packQty = StringArrayFactory.CreateArray(IntConstants.GetInt(33684));
                                packQty[IntConstants.GetInt(33688)] = strPackQty;
                                packQty[IntConstants.GetInt(33692)] = StringTable.GetString(104446);
                                packQty[IntConstants.GetInt(33696)] = packRow[StringTable.GetString(104475)].ToString();
                                packQty[IntConstants.GetInt(33700)] = StringTable.GetString(104490);
                                packQty[IntConstants.GetInt(33704)] = packRow[StringTable.GetString(104523)].ToString();
                                packQty[IntConstants.GetInt(33708)] = StringTable.GetString(104540);
                                packQty[IntConstants.GetInt(33712)] = packRow[StringTable.GetString(104573)].ToString();
                                packQty[IntConstants.GetInt(33716)] = StringTable.GetString(104590);
                                strPackQty = string.Concat(packQty);

                                string[] basePack = StringArrayFactory.CreateArray(IntConstants.GetInt(33720));
                                basePack[IntConstants.GetInt(33724)] = packRow[StringTable.GetString(104475)].ToString();
                                basePack[IntConstants.GetInt(33728)] = StringTable.GetString(248);
                                basePack[IntConstants.GetInt(33732)] = packRow[StringTable.GetString(104523)].ToString();
                                basePack[IntConstants.GetInt(33736)] = StringTable.GetString(248);
                                basePack[IntConstants.GetInt(33740)] = packRow[StringTable.GetString(104573)].ToString();
                                InstanceHolder125.SetColumnValue(data, StringTable.GetString(104637), string.Concat(basePack));
                            }
                            else
                            {
                                string[] packQty = StringArrayFactory.CreateArray(IntConstants.GetInt(33744));
                                packQty[IntConstants.GetInt(33748)] = strPackQty;
                                packQty[IntConstants.GetInt(33752)] = StringTable.GetString(104595);
                                packQty[IntConstants.GetInt(33756)] = packRow[StringTable.GetString(104475)].ToString();
                                packQty[IntConstants.GetInt(33760)] = StringTable.GetString(104490);
                                packQty[IntConstants.GetInt(33764)] = packRow[StringTable.GetString(104523)].ToString();
                                packQty[IntConstants.GetInt(33768)] = StringTable.GetString(104540);
                                packQty[IntConstants.GetInt(33772)] = packRow[StringTable.GetString(104573)].ToString();
                                packQty[IntConstants.GetInt(33776)] = StringTable.GetString(104590);
                                strPackQty = string.Concat(packQty);
                            }
                            // When the index reaches the position worked out from the row count, a
                            // closing string is appended once.
                            if (i == dtc.Rows.Count - IntConstants.GetInt(33780))
                            {
                                strPackQty = SingletonHolder0104.Concat(strPackQty, StringTable.GetString(985));
                            }
                        }

                    }
                    // Every occurrence of one table string is removed before the text is written
                    // into the main row. This changes the row inside dt and so changes the
                    // returned table.
                    InstanceHolder125.SetColumnValue(data, StringTable.GetString(104663), strPackQty.Replace(StringTable.GetString(2194), ""));
                }
            }
            finally
            {
                // The enumerator is disposed only if it implements IDisposable.
                IDisposable disposable = DisposableAs.As(rows);
                if (disposable != null) FallowDais.DisposeSafely(disposable);
            }
            return dt;
        }

        /// <summary>
        /// Runs one summary query whose format string takes the optional filter as its only
        /// argument. With no filter, that argument is an empty string.
        /// </summary>
        public override System.Data.DataTable GetExchangePrizeReportSummary(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport sgb, string DBName)
        {
            string lockup = string.Empty;

            // When ReadPrimaryKey returns null or empty, a constant decides the outcome directly.
            // Otherwise the test compares whether PtypeID is empty, as 1 or 0, against a constant.
            // Either the filter is built from both values or it stays empty.
            if ((string.IsNullOrEmpty(QueryAccessor.ReadPrimaryKey(sgb)) ? IntConstants.GetInt(33792) : ((string.IsNullOrEmpty(sgb.PtypeID) ? 1 : 0) == IntConstants.GetInt(33788) ? 1 : 0)) != 0)
            {
                string[] light = StringArrayFactory.CreateArray(IntConstants.GetInt(33796));
                light[IntConstants.GetInt(33800)] = lockup;
                light[IntConstants.GetInt(33804)] = StringTable.GetString(105128);
                light[IntConstants.GetInt(33808)] = EscapeSqlLiteral(QueryAccessor.ReadPrimaryKey(sgb));
                light[IntConstants.GetInt(33812)] = StringTable.GetString(47559);
                light[IntConstants.GetInt(33816)] = EscapeSqlLiteral(sgb.PtypeID);
                light[IntConstants.GetInt(33820)] = StringTable.GetString(1928);
                lockup = string.Concat(light);
            }
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Format(StringTable.GetString(105183), lockup)).Tables[IntConstants.GetInt(33824)];
        }

        /// <summary>
        /// Returns one page of the exchange report and sets count to the size of the whole filtered
        /// result.
        /// </summary>
        public override System.Data.DataTable GetExchangePrizeReport(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport sgb, int pageSize, int page, ref int count, string DBName)
        {
            string lockrl = string.Empty;

            if ((string.IsNullOrEmpty(QueryAccessor.ReadPrimaryKey(sgb)) ? IntConstants.GetInt(33832) : ((string.IsNullOrEmpty(sgb.PtypeID) ? 1 : 0) == IntConstants.GetInt(33828) ? 1 : 0)) != 0)
            {
                string[] left = StringArrayFactory.CreateArray(IntConstants.GetInt(33836));
                left[IntConstants.GetInt(33840)] = lockrl;
                left[IntConstants.GetInt(33844)] = StringTable.GetString(106065);
                left[IntConstants.GetInt(33848)] = EscapeSqlLiteral(QueryAccessor.ReadPrimaryKey(sgb));
                left[IntConstants.GetInt(33852)] = StringTable.GetString(47559);
                left[IntConstants.GetInt(33856)] = EscapeSqlLiteral(sgb.PtypeID);
                left[IntConstants.GetInt(33860)] = StringTable.GetString(1928);
                lockrl = string.Concat(left);
            }
            // A second optional condition, built from ReadFlagOne, is appended to whatever the
            // first step produced, so it can apply with or without the key filter.
            if ((string.IsNullOrEmpty(SingletonHolder0156.ReadFlagOne(sgb)) ? 1 : 0) == IntConstants.GetInt(33864))
            {
                lockrl = SingletonHolder28.AppendCondition(lockrl, StringTable.GetString(106124), EscapeSqlLiteral(SingletonHolder0156.ReadFlagOne(sgb)), StringTable.GetString(1928));
            }
            // count comes from running the full filtered query and counting the rows it returns,
            // so the whole result is loaded just to measure it. The page query then gets the same
            // filter, with page and pageSize as further format arguments.
            count = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Format(StringTable.GetString(106163), lockrl)).Tables[IntConstants.GetInt(33868)].Rows.Count;
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Format(StringTable.GetString(106549), lockrl, page, pageSize)).Tables[IntConstants.GetInt(33872)];
        }

    }
}
