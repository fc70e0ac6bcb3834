/*
 * Loads the promotion rows for one bill and fills in extra values on each row before returning the
 * same table. A first query, built by concatenating the bill number between two fixed fragments,
 * returns the rows. For each row, a second query keyed by one of that row's columns returns rule
 * rows. The rule rows are folded into one condition text, and a matching rule is copied into a
 * target column. A flag, the cleaned condition and a new identifier are then written to the row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DBUtility;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override DataTable GetPromoPtype(string billnumberid, string DBName)
        {
            // The bill number is spliced directly into the command text. The table index is a
            // configured constant, and a missing table throws before any row is touched.
            DataTable promoTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Concat(StringTable.GetString(103444), billnumberid, StringTable.GetString(104244))).Tables[IntConstants.GetInt(33476)];

            // Manual enumeration together with the finally block gives the same disposal guarantee
            // as a foreach loop.
            IEnumerator rowEnumerator = ProtectedHolder050.GetEnumerator(promoTable.Rows);
            try
            {
                while (rowEnumerator.MoveNext())
                {
                    DataRow billRow = DataRowCast.Cast(rowEnumerator.Current);
                    // One extra query runs per bill row, so N rows cost N+1 round trips to the
                    // database named by DBName.
                    DataTable ruleTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Concat(StringTable.GetString(104279), billRow[StringTable.GetString(104431)].ToString(), StringTable.GetString(1928))).Tables[IntConstants.GetInt(33480)];

                    // Reset for each bill row so that conditions from different rows never mix. If
                    // no rule rows come back, this empty text is what gets stored.
                    string condition = "";

                    if (ruleTable.Rows.Count > IntConstants.GetInt(33484))
                    {
                        for (int i = IntConstants.GetInt(33488); i < ruleTable.Rows.Count; i += IntConstants.GetInt(33596))
                        {
                            // The index matching this constant gets one lead-in fragment and every
                            // other index gets another. The remaining seven pieces, three rule
                            // columns and their separators, are identical in both branches.
                            if (i == IntConstants.GetInt(33492))
                            {
                                string[] firstParts = StringArrayFactory.CreateArray(IntConstants.GetInt(33496));
                                firstParts[IntConstants.GetInt(33500)] = condition;
                                firstParts[IntConstants.GetInt(33504)] = StringTable.GetString(104446);
                                firstParts[IntConstants.GetInt(33508)] = ruleTable.Rows[i][StringTable.GetString(104475)].ToString();
                                firstParts[IntConstants.GetInt(33512)] = StringTable.GetString(104490);
                                firstParts[IntConstants.GetInt(33516)] = ruleTable.Rows[i][StringTable.GetString(104523)].ToString();
                                firstParts[IntConstants.GetInt(33520)] = StringTable.GetString(104540);
                                firstParts[IntConstants.GetInt(33524)] = ruleTable.Rows[i][StringTable.GetString(104573)].ToString();
                                firstParts[IntConstants.GetInt(33528)] = StringTable.GetString(104590);
                                condition = string.Concat(firstParts);
                            }
                            else
                            {
                                string[] nextParts = StringArrayFactory.CreateArray(IntConstants.GetInt(33532));
                                nextParts[IntConstants.GetInt(33536)] = condition;
                                nextParts[IntConstants.GetInt(33540)] = StringTable.GetString(104595);
                                nextParts[IntConstants.GetInt(33544)] = ruleTable.Rows[i][StringTable.GetString(104475)].ToString();
                                nextParts[IntConstants.GetInt(33548)] = StringTable.GetString(104490);
                                nextParts[IntConstants.GetInt(33552)] = ruleTable.Rows[i][StringTable.GetString(104523)].ToString();
                                nextParts[IntConstants.GetInt(33556)] = StringTable.GetString(104540);
                                nextParts[IntConstants.GetInt(33560)] = ruleTable.Rows[i][StringTable.GetString(104573)].ToString();
                                nextParts[IntConstants.GetInt(33564)] = StringTable.GetString(104590);
                                condition = string.Concat(nextParts);
                            }

                            // Adds a fixed suffix when the index sits the configured offset below
                            // the row count, after that index's pieces have been appended.
                            if (i == ruleTable.Rows.Count - IntConstants.GetInt(33568))
                            {
                                condition = SingletonHolder0104.Append(condition, StringTable.GetString(985));
                            }

                            // When a rule's first column equals the bill row's column, its three
                            // values are joined with a fixed separator and written to the target
                            // column. A later matching rule overwrites an earlier one.
                            if (string.Equals(ruleTable.Rows[i][StringTable.GetString(104475)].ToString(), billRow[StringTable.GetString(104624)].ToString()))
                            {
                                string targetColumn = StringTable.GetString(104637);
                                string[] insertParts = StringArrayFactory.CreateArray(IntConstants.GetInt(33572));
                                insertParts[IntConstants.GetInt(33576)] = ruleTable.Rows[i][StringTable.GetString(104475)].ToString();
                                insertParts[IntConstants.GetInt(33580)] = StringTable.GetString(248);
                                insertParts[IntConstants.GetInt(33584)] = ruleTable.Rows[i][StringTable.GetString(104523)].ToString();
                                insertParts[IntConstants.GetInt(33588)] = StringTable.GetString(248);
                                insertParts[IntConstants.GetInt(33592)] = ruleTable.Rows[i][StringTable.GetString(104573)].ToString();
                                InstanceHolder125.SetColumnValue(billRow, targetColumn, string.Concat(insertParts));
                            }
                        }
                    }

                    // The flag column becomes a boolean: the row's current text is compared with a
                    // fixed string, and the chosen integer constant is tested against zero.
                    InstanceHolder125.SetColumnValue(billRow, StringTable.GetString(104656), (string.Equals(billRow[StringTable.GetString(104656)].ToString(), StringTable.GetString(70850)) ? IntConstants.GetInt(33604) : IntConstants.GetInt(33600)) != 0);
                    // Removes every occurrence of a fixed fragment from the assembled condition
                    // before storing it.
                    InstanceHolder125.SetColumnValue(billRow, StringTable.GetString(104663), condition.Replace(StringTable.GetString(2194), ""));
                    InstanceHolder125.SetColumnValue(billRow, StringTable.GetString(104672), this.CreateNewID());
                }
            }
            finally
            {
                // Dispose is called only when the enumerator actually implements IDisposable.
                IDisposable disposable = DisposableAs.As(rowEnumerator);
                if (disposable != null)
                {
                    FallowDais.DisposeSafely(disposable);
                }
            }
            return promoTable;
        }
    }
}
