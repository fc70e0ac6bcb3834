/*
 * Builds SQL text for a set of record operations and runs it against the database chosen by
 * DBName, using the helper that ConnectionFactory.GetDbHelper returns for that name. Each method
 * joins literal fragments from LiteralStrings with caller values, and most values pass through
 * EscapeSqlLiteral before they are placed in the text. Array sizes, positions, table indexes and
 * thresholds all come from IntLookup rather than being written inline. Update-style methods return
 * whatever DbExecutor.ExecuteNonQuery reports, and lookup-style methods return either a table
 * taken from the query result or that table's row count.
 */
using System;
using System.Data;
using System.Text;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        public override int UpdateResolutionAddress(string btypeid, string Longitude, string Latitude, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            // The parts are filled in order: latitude goes in before longitude, then the current
            // time, then btypeid. string.Concat joins them with no separators, so every needed
            // space or quote must be inside the literal fragments.
            string[] parts = StringArrayFactory.Create(IntLookup.GetInt(91824));
            parts[IntLookup.GetInt(91828)] = LiteralStrings.GetString(390327);
            parts[IntLookup.GetInt(91832)] = EscapeSqlLiteral(Latitude);
            parts[IntLookup.GetInt(91836)] = LiteralStrings.GetString(390406);
            parts[IntLookup.GetInt(91840)] = EscapeSqlLiteral(Longitude);
            parts[IntLookup.GetInt(91844)] = LiteralStrings.GetString(235929);
            int dateIndex = IntLookup.GetInt(91848);
            // DateTime.Now is the server's local clock, so the stored time follows that machine's
            // time zone.
            DateTime now = DateTime.Now;
            parts[dateIndex] = Support.SingletonSentinel141.FormatDate(ref now, LiteralStrings.GetString(27576));
            parts[IntLookup.GetInt(91852)] = LiteralStrings.GetString(390433);
            parts[IntLookup.GetInt(91856)] = EscapeSqlLiteral(btypeid);
            parts[IntLookup.GetInt(91860)] = LiteralStrings.GetString(189262);
            sql.Append(string.Concat(parts));
            return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), sql.ToString());
        }

        public override int isResolutionAddress(string btypeid, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append(ConditionBuilder.Concat(LiteralStrings.GetString(390468), EscapeSqlLiteral(btypeid), LiteralStrings.GetString(1928)));
            // The row count of the result table is the answer, so zero means no matching row and
            // any positive value means at least one.
            DataTable table = DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), sql.ToString()).Tables[IntLookup.GetInt(91864)];
            return table.Rows.Count;
        }

        public override int RemoveResolution(string btypeid, ref int count, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            string source = btypeid;
            char[] separators = Support.CharArrayFactory.CreateArray(IntLookup.GetInt(91868));
            separators[IntLookup.GetInt(91872)] = (char)IntLookup.GetInt(91876);
            // Split calls a method on btypeid, so a null btypeid throws a NullReferenceException
            // here before any SQL is built.
            string[] ids = source.Split(separators);
            // The branch depends on how many pieces Split produced compared with the looked-up
            // threshold. Above it, the ids are joined into a list; otherwise the whole original
            // string is treated as one id.
            if (ids.Length > IntLookup.GetInt(91880))
            {
                btypeid = string.Empty;
                for (int i = IntLookup.GetInt(91884); i < ids.Length; i += IntLookup.GetInt(91892))
                {
                    // Each visited id is wrapped with the same leading fragment. The id that meets
                    // the final-position test gets the closing fragment, and every other id gets
                    // the joining fragment, so the list ends cleanly.
                    if (i == ids.Length - IntLookup.GetInt(91888))
                    {
                        btypeid = FilterAppender.Concat(btypeid, LiteralStrings.GetString(1928), EscapeSqlLiteral(ids[i]), LiteralStrings.GetString(1928));
                    }
                    else
                    {
                        btypeid = FilterAppender.Concat(btypeid, LiteralStrings.GetString(1928), EscapeSqlLiteral(ids[i]), LiteralStrings.GetString(10934));
                    }
                }
            }
            else
            {
                string single = btypeid;
                // A single id is wrapped with its own pair of fragments, which differ from the
                // ones used for list items.
                btypeid = ConditionBuilder.Concat(LiteralStrings.GetString(11648), EscapeSqlLiteral(single), LiteralStrings.GetString(7386));
            }
            sql.Append(ConditionBuilder.Concat(LiteralStrings.GetString(390565), btypeid, LiteralStrings.GetString(27700)));
            // The affected count is written to the ref parameter and also returned, so callers can
            // read it either way.
            count = DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), sql.ToString());
            return count;
        }

        public override DataTable GetAllLinesForSelect(string DBName)
        {
            StringBuilder sql = new StringBuilder(LiteralStrings.GetString(390717));
            return DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), sql.ToString()).Tables[IntLookup.GetInt(91896)];
        }

        public override int ExistBtypeExtendInfo(string btypeid, string DBName)
        {
            StringBuilder sql = new StringBuilder(ConditionBuilder.Concat(LiteralStrings.GetString(390820), EscapeSqlLiteral(btypeid), LiteralStrings.GetString(1928)));
            DataTable table = DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), sql.ToString()).Tables[IntLookup.GetInt(91900)];
            return table.Rows.Count;
        }

        public override int SetCustomerEmployee(string employeeid, string customerids, string DBName)
        {
            string[] parts = StringArrayFactory.Create(IntLookup.GetInt(91904));
            parts[IntLookup.GetInt(91908)] = LiteralStrings.GetString(390935);
            // employeeid and customerids are inserted exactly as given, without EscapeSqlLiteral.
            // Any list format expected inside customerids is left to the caller.
            parts[IntLookup.GetInt(91912)] = employeeid;
            parts[IntLookup.GetInt(91916)] = LiteralStrings.GetString(390988);
            parts[IntLookup.GetInt(91920)] = customerids;
            parts[IntLookup.GetInt(91924)] = LiteralStrings.GetString(27700);
            StringBuilder sql = new StringBuilder(string.Concat(parts));
            return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), sql.ToString());
        }

        public override DataTable GetLastThreeTimes(string btypeid, string DBName)
        {
            string sql = ConditionBuilder.Concat(LiteralStrings.GetString(1623316), EscapeSqlLiteral(btypeid), LiteralStrings.GetString(391483));
            return DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), sql).Tables[IntLookup.GetInt(91928)];
        }

        public override DataTable GetOverdueVisitList(int page, int pagesize, ref int count, string DBName)
        {
            // ExecuteScalar's result is unboxed straight to int, so a null or non-int value throws
            // here before the page query runs.
            count = (int)ProcedureCaller.ExecuteScalar(ConnectionFactory.GetDbHelper(DBName), LiteralStrings.GetString(391538));
            // In this format string pagesize is argument {0} and page is argument {1}. That
            // differs from GetCommoditiesInfo, where page is {2}.
            string sql = string.Format(LiteralStrings.GetString(392604), pagesize, page);
            return DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), sql).Tables[IntLookup.GetInt(91932)];
        }

        public override DataTable GetPlanOrNote(string type, string btypeid, string DBName)
        {
            // string.Equals with two strings compares ordinally and is case-sensitive. Any other
            // value, including null, takes the note query.
            if (string.Equals(type, LiteralStrings.GetString(395826)))
            {
                string planSql = ConditionBuilder.Concat(LiteralStrings.GetString(395835), EscapeSqlLiteral(btypeid), LiteralStrings.GetString(1928));
                return DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), planSql).Tables[IntLookup.GetInt(91936)];
            }
            else
            {
                string noteSql = ConditionBuilder.Concat(LiteralStrings.GetString(396235), EscapeSqlLiteral(btypeid), LiteralStrings.GetString(1928));
                return DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), noteSql).Tables[IntLookup.GetInt(91940)];
            }
        }

        public override int SaveStockStandard(string value1, string value2, string typeid, string DBName)
        {
            // This first statement is not run on its own. It becomes the first element of parts,
            // so both statements go to the database as one batch in a single ExecuteNonQuery call.
            string sql = ConditionBuilder.Concat(LiteralStrings.GetString(396631), EscapeSqlLiteral(typeid), LiteralStrings.GetString(396744));
            string[] parts = StringArrayFactory.Create(IntLookup.GetInt(91944));
            parts[IntLookup.GetInt(91948)] = sql;
            parts[IntLookup.GetInt(91952)] = LiteralStrings.GetString(396751);
            parts[IntLookup.GetInt(91956)] = EscapeSqlLiteral(typeid);
            parts[IntLookup.GetInt(91960)] = LiteralStrings.GetString(190214);
            parts[IntLookup.GetInt(91964)] = EscapeSqlLiteral(value1);
            parts[IntLookup.GetInt(91968)] = LiteralStrings.GetString(190214);
            parts[IntLookup.GetInt(91972)] = EscapeSqlLiteral(value2);
            parts[IntLookup.GetInt(91976)] = LiteralStrings.GetString(90400);
            sql = string.Concat(parts);
            return DbExecutor.ExecuteNonQuery(ConnectionFactory.GetDbHelper(DBName), sql);
        }

        public override DataTable GetCommoditiesInfo(int page, int pagesize, ref int count, string parid, string typeid, string contion, string fullname, string code, string tag, string hasimg, string DBName)
        {
            string filter = "";
            // The emptiness test yields 1 or 0, and each optional clause is appended only when
            // that flag equals the looked-up value. The clauses are appended in a fixed order:
            // fullname, code, tag, hasimg, then typeid.
            if ((string.IsNullOrEmpty(fullname) ? 1 : 0) == IntLookup.GetInt(91980))
            {
                filter = FilterAppender.Concat(filter, LiteralStrings.GetString(396852), EscapeSqlLiteral(fullname), LiteralStrings.GetString(47756));
            }
            if ((string.IsNullOrEmpty(code) ? 1 : 0) == IntLookup.GetInt(91984))
            {
                filter = FilterAppender.Concat(filter, LiteralStrings.GetString(396899), EscapeSqlLiteral(code), LiteralStrings.GetString(47756));
            }
            if ((string.IsNullOrEmpty(tag) ? 1 : 0) == IntLookup.GetInt(91988))
            {
                filter = FilterAppender.Concat(filter, LiteralStrings.GetString(396946), EscapeSqlLiteral(tag), LiteralStrings.GetString(397244));
            }
            if ((string.IsNullOrEmpty(hasimg) ? 1 : 0) == IntLookup.GetInt(91992))
            {
                // When hasimg passes the emptiness check, only an exact ordinal match to one
                // literal selects the first fragment. Every other value selects the second.
                if (string.Equals(hasimg, LiteralStrings.GetString(397307)))
                {
                    filter = string.Concat(filter, LiteralStrings.GetString(397310));
                }
                else
                {
                    filter = string.Concat(filter, LiteralStrings.GetString(397458));
                }
            }
            // Unlike the earlier optional filters, typeid always contributes something: either a
            // clause built around the escaped id or a fixed fragment.
            if ((string.IsNullOrEmpty(typeid) ? 1 : 0) == IntLookup.GetInt(91996))
            {
                filter = FilterAppender.Concat(filter, LiteralStrings.GetString(397606), EscapeSqlLiteral(typeid), LiteralStrings.GetString(397635));
            }
            else
            {
                filter = string.Concat(filter, LiteralStrings.GetString(397700));
            }
            string countSql = string.Format(LiteralStrings.GetString(397731), filter);
            DataTable countTable = DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), countSql).Tables[IntLookup.GetInt(92000)];
            // count is the number of rows the count query returns, not a scalar value, so that
            // query must return one row per matching item.
            count = countTable.Rows.Count;
            StringBuilder sql = new StringBuilder();
            // The same filter is put into the page query as argument {1}, between pagesize {0} and
            // page {2}, so the total and the page are built from identical conditions.
            sql.Append(string.Format(LiteralStrings.GetString(397846), pagesize, filter, page));
            return DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), sql.ToString()).Tables[IntLookup.GetInt(92004)];
        }

        public override DataTable GetWLTCommoditiesTreeList(string DBName, string TypeID)
        {
            StringBuilder sql = new StringBuilder();
            // The query text is chosen by the same 1/0 emptiness-flag comparison as in
            // GetCommoditiesInfo: one version includes the escaped TypeID and the other is a fixed
            // query with no caller input.
            if ((string.IsNullOrEmpty(TypeID) ? 1 : 0) == IntLookup.GetInt(92008))
            {
                sql.Append(ConditionBuilder.Concat(LiteralStrings.GetString(1623772), EscapeSqlLiteral(TypeID), LiteralStrings.GetString(1624592)));
            }
            else
            {
                sql.Append(LiteralStrings.GetString(1624661));
            }
            return DbCommandFactory.Query(ConnectionFactory.GetDbHelper(DBName), sql.ToString()).Tables[IntLookup.GetInt(92012)];
        }
    }
}
