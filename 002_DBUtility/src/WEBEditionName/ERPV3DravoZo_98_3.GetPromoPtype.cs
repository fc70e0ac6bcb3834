/*
 * Loads the rows for one bill number and fills in extra columns on each row, then returns the same
 * table. For every row, a second query keyed by one of its columns fetches related rows. Three
 * fields of each related row are joined into one text value. The related row whose key matches
 * another column of the outer row is copied into a separate column. A flag column is turned into a
 * bool, and a new ID is attached.
 */
using System.Data;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        public override DataTable GetPromoPtype(string billnumberid, string DBName)
        {   
            // The bill number goes through EscapeSqlValue before it is placed in the built SELECT,
            // and DBName picks the helper used by both queries.
            DataTable at = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(103444), EscapeSqlValue(billnumberid), LiteralStrings.GetString(104244))).Tables[IntLookup.GetInt(127896)];
            foreach (DataRow r in at.Rows)
            {
                // One extra query runs per outer row, so a bill with 5 rows issues 6 queries in
                // all.
                DataTable dt = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(104279), EscapeSqlValue(r[LiteralStrings.GetString(104431)].ToString()), LiteralStrings.GetString(1928))).Tables[IntLookup.GetInt(127900)];
                // Reset for each outer row. If the query returns no rows, it stays empty and the
                // matched-row column is left unchanged.
                string iids = "";
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {

                        // Only the first related row gets the opening prefix and later rows get
                        // another one, so 3 rows give prefix1+row0, prefix2+row1, prefix2+row2,
                        // then the closing text.
                        if (i == 0)
                        {
                            iids = iids + LiteralStrings.GetString(104446)
                                + dt.Rows[i][LiteralStrings.GetString(104475)].ToString() + LiteralStrings.GetString(104490)
                                + dt.Rows[i][LiteralStrings.GetString(104523)].ToString() + LiteralStrings.GetString(104540)
                                + dt.Rows[i][LiteralStrings.GetString(104573)].ToString() + LiteralStrings.GetString(104590);
                        }
                        else
                        {
                            iids = iids + LiteralStrings.GetString(104595)
                                + dt.Rows[i][LiteralStrings.GetString(104475)].ToString() + LiteralStrings.GetString(104490)
                                + dt.Rows[i][LiteralStrings.GetString(104523)].ToString() + LiteralStrings.GetString(104540)
                                + dt.Rows[i][LiteralStrings.GetString(104573)].ToString() + LiteralStrings.GetString(104590);
                        }
                        if (i == dt.Rows.Count - 1)
                        {
                            iids += LiteralStrings.GetString(985);
                        }
                        // If several related rows match, the last match wins.
                        if (dt.Rows[i][LiteralStrings.GetString(104475)].ToString() == r[LiteralStrings.GetString(104624)].ToString())
                        {
                            r[LiteralStrings.GetString(104637)] = dt.Rows[i][LiteralStrings.GetString(104475)].ToString() + LiteralStrings.GetString(248)
                                + dt.Rows[i][LiteralStrings.GetString(104523)].ToString() + LiteralStrings.GetString(248)
                                + dt.Rows[i][LiteralStrings.GetString(104573)].ToString();
                        }
                    }
                }
                // Stores true or false according to whether the column's text equals a fixed
                // string, which picks one of two lookup numbers, and whether that number is
                // nonzero.
                r[LiteralStrings.GetString(104656)] = (r[LiteralStrings.GetString(104656)].ToString() == LiteralStrings.GetString(70850) ? IntLookup.GetInt(128024) : IntLookup.GetInt(128020)) != 0;
                // Runs after all related rows are joined and removes every occurrence of one fixed
                // substring.
                r[LiteralStrings.GetString(104663)] = iids.Replace(LiteralStrings.GetString(2194), "");
                // Each row gets its own new ID on every call.
                r[LiteralStrings.GetString(104672)] = this.CreateNewID();
            }
            return at;
        }

    }
}
