/*
 * Runs a per-record database sync for one type id. It reads the matching source rows, then for
 * each row executes a built statement and follows it with three check-then-write steps, each
 * choosing between two statements from a lookup result. Every statement is joined from
 * string-table fragments, the row's column values and, where used, the current time formatted with
 * a string-table pattern. All calls use the helper resolved from DBName and run one after another,
 * so work done for earlier rows stays in place if a later step throws.
 */
using System;
using System.Data;
using Support;

namespace DBUtility.WEBEditionName 
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns false when the source query yields no rows or when any step throws. Otherwise
        /// the result comes only from the last row's first write, because each iteration overwrites
        /// it.
        /// </summary>
        public override bool PLTJData(string typeid, string DBName)
        {
            bool isreturn = false;
            try
            {
                // typeid is the only input passed through EscapeSqlLiteral before it is placed
                // between the two fragments. DBName is used only to look up the helper.
                string sql = string.Concat(StringTable.GetString(2830389), EscapeSqlLiteral(typeid), StringTable.GetString(7386));
                // Only the first table of the returned set is read.
                DataTable dt1 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[0];
                if (dt1.Rows.Count > 0)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        // Builds the first per-row statement from eight column values, interleaved
                        // with fixed fragments.
                        string strSqkind = string.Concat(
                            StringTable.GetString(2831343),
                            dt1.Rows[i][StringTable.GetString(229591)].ToString(),
                            StringTable.GetString(2831402),
                            dt1.Rows[i][StringTable.GetString(230670)].ToString(),
                            StringTable.GetString(2831427),
                            dt1.Rows[i][StringTable.GetString(229238)].ToString(),
                            StringTable.GetString(2831462),
                            dt1.Rows[i][StringTable.GetString(496243)].ToString(),
                            StringTable.GetString(2831481),
                            dt1.Rows[i][StringTable.GetString(496283)].ToString(),
                            StringTable.GetString(2831506),
                            dt1.Rows[i][StringTable.GetString(229681)].ToString(),
                            StringTable.GetString(2831529),
                            dt1.Rows[i][StringTable.GetString(229821)].ToString(),
                            StringTable.GetString(2831554),
                            dt1.Rows[i][StringTable.GetString(496373)].ToString(),
                            StringTable.GetString(7386));
                        // Captures the time for this statement. Later branches take a fresh
                        // DateTime.Now, so the timestamps written for one row can differ slightly.
                        DateTime now = DateTime.Now;
                        // Appends a second part to the same statement. It carries the formatted
                        // current time and the value of the column that also closes the first
                        // part, so both parts run in one call.
                        strSqkind = string.Concat(
                            strSqkind,
                            StringTable.GetString(496388),
                            now.ToString(StringTable.GetString(29762)),
                            StringTable.GetString(496727),
                            dt1.Rows[i][StringTable.GetString(496373)].ToString(),
                            StringTable.GetString(7386));
                        // Because isreturn is overwritten each iteration, rows A and B where A's
                        // write reports 1 and B's reports 0 make the method return false.
                        isreturn = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSqkind) > 0;

                        string strExec = "";
                        // This lookup is keyed by the same column that closes the first statement.
                        // Its first cell decides which of two statements follows.
                        DataTable dt2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Concat(StringTable.GetString(496928), dt1.Rows[i][StringTable.GetString(496373)].ToString(), StringTable.GetString(496610))).Tables[0];
                        // When the lookup returns no rows, strExec stays empty and nothing is
                        // executed for this step.
                        if (dt2.Rows.Count > 0)
                        {
                            // The first cell is parsed as an integer. For example, 3 takes the
                            // first branch and 0 or a negative value takes the second. Empty or
                            // non-numeric text throws, which ends the loop and returns false.
                            if (Convert.ToInt32(dt2.Rows[0][0].ToString()) > 0)
                            {
                                // Refreshes the time so this statement gets its own timestamp,
                                // formatted with a pattern different from the first statement's.
                                now = DateTime.Now;
                                strExec = string.Concat(
                                    StringTable.GetString(497053),
                                    dt1.Rows[i][StringTable.GetString(232058)].ToString(),
                                    StringTable.GetString(497146),
                                    dt1.Rows[i][StringTable.GetString(229651)].ToString(),
                                    StringTable.GetString(497167),
                                    dt1.Rows[i][StringTable.GetString(232073)].ToString(),
                                    StringTable.GetString(497192),
                                    now.ToString(StringTable.GetString(27576)),
                                    StringTable.GetString(497223),
                                    dt1.Rows[i][StringTable.GetString(496373)].ToString(),
                                    StringTable.GetString(7386));
                            }
                            else
                            {
                                now = DateTime.Now;
                                // The alternative statement joins several row values and the time,
                                // separated by the same repeated fragment and closed by a final
                                // one.
                                strExec = string.Concat(
                                    StringTable.GetString(497258),
                                    dt1.Rows[i][StringTable.GetString(497446)].ToString(),
                                    StringTable.GetString(190214),
                                    dt1.Rows[i][StringTable.GetString(232058)].ToString(),
                                    StringTable.GetString(190214),
                                    dt1.Rows[i][StringTable.GetString(229651)].ToString(),
                                    StringTable.GetString(190214),
                                    dt1.Rows[i][StringTable.GetString(232073)].ToString(),
                                    StringTable.GetString(190214),
                                    now.ToString(StringTable.GetString(27576)),
                                    StringTable.GetString(148622));
                            }
                            // The result of this write is ignored and does not affect the return
                            // value.
                            SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strExec);
                        }

                        // Second check-then-write step. It uses a different lookup fragment but
                        // the same key column and closing fragment as the first.
                        dt2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Concat(StringTable.GetString(496499), dt1.Rows[i][StringTable.GetString(496373)].ToString(), StringTable.GetString(496610))).Tables[0];
                        if (dt2.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dt2.Rows[0][0].ToString()) > 0)
                            {
                                now = DateTime.Now;
                                strExec = string.Concat(
                                    StringTable.GetString(496619),
                                    dt1.Rows[i][StringTable.GetString(231486)].ToString(),
                                    StringTable.GetString(496702),
                                    dt1.Rows[i][StringTable.GetString(231505)].ToString(),
                                    StringTable.GetString(235929),
                                    now.ToString(StringTable.GetString(27576)),
                                    StringTable.GetString(496727),
                                    dt1.Rows[i][StringTable.GetString(496373)].ToString(),
                                    StringTable.GetString(7386));
                            }
                            else
                            {
                                now = DateTime.Now;
                                strExec = string.Concat(
                                    StringTable.GetString(388796),
                                    dt1.Rows[i][StringTable.GetString(496373)].ToString(),
                                    StringTable.GetString(496764),
                                    dt1.Rows[i][StringTable.GetString(231486)].ToString(),
                                    StringTable.GetString(190214),
                                    dt1.Rows[i][StringTable.GetString(231505)].ToString(),
                                    StringTable.GetString(190214),
                                    dt1.Rows[i][StringTable.GetString(496373)].ToString(),
                                    StringTable.GetString(190214),
                                    now.ToString(StringTable.GetString(27576)),
                                    StringTable.GetString(148622));
                            }
                            // The result is ignored, as in the previous step.
                            StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strExec);
                        }

                        // This lookup is keyed by two columns of the row, so a match depends on
                        // that pair of values rather than on the single key alone.
                        string strQuery = string.Concat(
                            StringTable.GetString(2831591),
                            dt1.Rows[i][StringTable.GetString(496373)].ToString(),
                            StringTable.GetString(497576),
                            dt1.Rows[i][StringTable.GetString(497607)].ToString(),
                            StringTable.GetString(7386));
                        DataTable dt3 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strQuery).Tables[0];
                        string strUpdate = "";
                        // Any returned row selects the first statement. Unlike the earlier steps,
                        // the cell value is not inspected.
                        if (dt3.Rows.Count > 0)
                        {
                            strUpdate = string.Concat(
                                StringTable.GetString(497622),
                                dt1.Rows[i][StringTable.GetString(232808)].ToString(),
                                StringTable.GetString(497707),
                                dt1.Rows[i][StringTable.GetString(497607)].ToString(),
                                StringTable.GetString(390433),
                                dt1.Rows[i][StringTable.GetString(496373)].ToString(),
                                StringTable.GetString(497576),
                                dt1.Rows[i][StringTable.GetString(497607)].ToString(),
                                StringTable.GetString(7386));
                            StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strUpdate);
                        }
                        else
                        {
                            // The second statement is skipped when this column's text is empty.
                            // That includes a database null, since its ToString yields an empty
                            // string.
                            if (!string.Equals(dt1.Rows[i][StringTable.GetString(232808)].ToString(), ""))
                            {
                                strUpdate = string.Concat(
                                    StringTable.GetString(497730),
                                    dt1.Rows[i][StringTable.GetString(496373)].ToString(),
                                    StringTable.GetString(190214),
                                    dt1.Rows[i][StringTable.GetString(232808)].ToString(),
                                    StringTable.GetString(190214),
                                    dt1.Rows[i][StringTable.GetString(497607)].ToString(),
                                    StringTable.GetString(148622));
                                StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strUpdate);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception, including parse or database errors, is swallowed here. Writes
                // already executed for earlier rows or steps are not undone by this method.
                isreturn = false;
            }
            // With zero source rows the loop never runs, so false is returned without any write.
            return isreturn;
        }
    }
}
