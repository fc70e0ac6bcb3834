/*
 * Applies one flag value in bulk to the settings of every row returned by a fixed query, and
 * records who started it. The action reads two request values: one picks the flag value and the
 * other supplies the user name, which also gates all database work. It writes a log entry and then
 * loads the rows. For each row it loads a settings row and builds one column assignment per
 * matching column. All assignments are folded into one SQL text, run in a single call, and the
 * outcome becomes a message via Result.
 */
using DBUtility;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        public ActionResult FastSetAllUserLimit()
        {
            try
            {
                string userName = "";
                string sql = "";
                string flagValue = "";
                // flagValue stays empty unless this branch runs; it then gets one of two
                // string-table values, chosen by comparing the request value to a third.
                if ((string.IsNullOrEmpty(Request[StringTable.GetString(379200)]) ? 1 : 0) == IntConstants.GetInt(133208))
                {
                    flagValue = Request[StringTable.GetString(379200)] == StringTable.GetString(337500) ? StringTable.GetString(57925) : StringTable.GetString(57646);
                }
                // Without this branch nothing touches the database and the final fallback message
                // is returned.
                if ((string.IsNullOrEmpty(Request[StringTable.GetString(108409)]) ? 1 : 0) == IntConstants.GetInt(133212))
                {
                    userName = Request[StringTable.GetString(108409)];
                    DbHelperSQL db = new DbHelperSQL();
                    // The log statement is assembled from fixed fragments, the escaped user name
                    // twice and the current time, then run before any update is built.
                    string[] logSql = new string[IntConstants.GetInt(133216)];
                    logSql[IntConstants.GetInt(133220)] = StringTable.GetString(370677);
                    logSql[IntConstants.GetInt(133224)] = EscapeSqlLiteral(userName);
                    logSql[IntConstants.GetInt(133228)] = StringTable.GetString(371105);
                    logSql[IntConstants.GetInt(133232)] = DateTime.Now.ToString(StringTable.GetString(61572));
                    logSql[IntConstants.GetInt(133236)] = StringTable.GetString(371200);
                    logSql[IntConstants.GetInt(133240)] = EscapeSqlLiteral(userName);
                    logSql[IntConstants.GetInt(133244)] = StringTable.GetString(108736);
                    db.ExecuteSql(string.Concat(logSql));
                    DataTable table = db.Query(StringTable.GetString(379215)).Tables[IntConstants.GetInt(133248)];
                    foreach (DataRow row in table.Rows)
                    {
                        // Each row's key value is escaped and spliced between two fixed fragments
                        // to fetch its settings.
                        DataTable settings = db.Query(string.Concat(StringTable.GetString(374961), EscapeSqlLiteral(row[StringTable.GetString(375447)].ToString()), StringTable.GetString(28575))).Tables[IntConstants.GetInt(133252)];
                        List<string> assignments = new List<string>();
                        foreach (DataColumn column in settings.Columns)
                        {
                            // Only one row of the settings result is inspected; a column whose
                            // text equals the chosen string-table value becomes an assignment.
                            if (settings.Rows[IntConstants.GetInt(133256)][column.ColumnName].ToString() == StringTable.GetString(57925))
                            {
                                // The target column name is the settings column name with
                                // characters trimmed by Substring, assigned the flagValue chosen
                                // above.
                                assignments.Add(string.Concat(column.ColumnName.Substring(IntConstants.GetInt(133260), column.ColumnName.Length - IntConstants.GetInt(133264)), StringTable.GetString(57315), flagValue));
                            }
                        }
                        // Rows whose settings match no column add no statement.
                        if (assignments.Count > IntConstants.GetInt(133268))
                        {
                            string[] updateSql = new string[IntConstants.GetInt(133272)];
                            // The previously built sql is placed inside each new statement, so the
                            // text grows row by row and one ExecuteSql call runs them all.
                            updateSql[IntConstants.GetInt(133276)] = sql;
                            updateSql[IntConstants.GetInt(133280)] = StringTable.GetString(375462);
                            updateSql[IntConstants.GetInt(133284)] = string.Join(StringTable.GetString(28587), assignments);
                            updateSql[IntConstants.GetInt(133288)] = StringTable.GetString(371493);
                            updateSql[IntConstants.GetInt(133292)] = DateTime.Now.ToString(StringTable.GetString(61572));
                            updateSql[IntConstants.GetInt(133296)] = StringTable.GetString(371522);
                            updateSql[IntConstants.GetInt(133300)] = EscapeSqlLiteral(userName);
                            updateSql[IntConstants.GetInt(133304)] = StringTable.GetString(371557);
                            updateSql[IntConstants.GetInt(133308)] = EscapeSqlLiteral(row[StringTable.GetString(375447)].ToString());
                            updateSql[IntConstants.GetInt(133312)] = StringTable.GetString(95399);
                            sql = string.Concat(updateSql);
                        }
                    }
                    // The affected-row count from ExecuteSql selects between two result messages.
                    if (db.ExecuteSql(sql) > IntConstants.GetInt(133316))
                    {
                        return Result(StringTable.GetString(129070));
                    }
                    return Result(StringTable.GetString(129079));
                }
                return Result(StringTable.GetString(233549));
            }
            catch (Exception ex)
            {
                // Any exception, including from the queries or indexing, is reported as its
                // message.
                return Result(ex.Message);
            }
        }

        /// <summary>
        /// Doubles single quotes for embedding in a quoted SQL literal; null passes through
        /// unchanged.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
