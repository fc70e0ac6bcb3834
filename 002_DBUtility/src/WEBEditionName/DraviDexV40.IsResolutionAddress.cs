/*
 * Builds SQL text by joining looked-up literal fragments around caller values, and runs it on the
 * connection that Lookups.ConnectionFactory returns for DBName. Most caller values pass through
 * EscapeSql first. Reads go through Lookups.DbCommandFactory.ExecuteDataSet and take one table
 * from the result by a looked-up index. Writes go through Lookups.DbExecutor.ExecuteNonQuery and
 * hand back its affected-row count. The methods share no state, so the paged methods run their
 * count and their page as two separate statements on separately obtained connections.
 */
namespace DBUtility.WEBEditionName
{
    using System;
    using System.Data;
    using System.Text;

    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns the row count of the selected table, not a flag, so zero means no match. The
        /// query is an opening fragment, then the escaped btypeid, then a closing fragment.
        /// </summary>
        public override int isResolutionAddress(string btypeid, string DBName)
        {
            StringBuilder sb = new StringBuilder();
            // Append returns the same builder, so sb already holds the full query that is read
            // back below.
            StringBuilder strSql = sb.Append(Lookups.ConditionBuilder.Concat(Lookups.LiteralStrings.GetString(390468), EscapeSql(btypeid), Lookups.LiteralStrings.GetString(1928)));
            DataTable dtv = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetConnection(DBName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(217812)];
            return dtv.Rows.Count;
        }

        /// <summary>
        /// Splits btypeid on a looked-up separator character and builds either a multi-value or a
        /// single-value condition. It runs one non-query, and stores the affected-row count in
        /// count and also returns it.
        /// </summary>
        public override int RemoveResolution(string btypeid, ref int count, string DBName)
        {
            StringBuilder sb = new StringBuilder();
            // The separator array's length comes from a lookup, and one slot is filled with a
            // looked-up character code. Split then breaks btypeid at each occurrence of that
            // character.
            char[] separators = Support.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(217816));
            separators[Lookups.IntLookup.GetInt(217820)] = (char)Lookups.IntLookup.GetInt(217824);
            string[] strs = btypeid.Split(separators);
            // Chooses the list form only when the split yields more parts than the looked-up
            // threshold; otherwise the whole original string is treated as one value.
            if (strs.Length > Lookups.IntLookup.GetInt(217828))
            {
                // btypeid is cleared so the loop rebuilds it; after this the caller's value
                // survives only in strs.
                btypeid = "";
                for (int i = Lookups.IntLookup.GetInt(217832); i < strs.Length; i += Lookups.IntLookup.GetInt(217840))
                {
                    // Every part is escaped and opened with the same fragment. Only the final part
                    // is closed with that fragment again, while earlier parts get a different
                    // trailing fragment, so the list carries no extra trailing piece.
                    if (i == strs.Length - Lookups.IntLookup.GetInt(217836))
                    {
                        btypeid = Lookups.FilterAppender.Append(btypeid, Lookups.LiteralStrings.GetString(1928), EscapeSql(strs[i]), Lookups.LiteralStrings.GetString(1928));
                    }
                    else
                    {
                        btypeid = Lookups.FilterAppender.Append(btypeid, Lookups.LiteralStrings.GetString(1928), EscapeSql(strs[i]), Lookups.LiteralStrings.GetString(10934));
                    }
                }
            }
            else
            {
                // Single-value path: the value is escaped once and wrapped in fragments that
                // differ from the list form.
                string tmp = EscapeSql(btypeid);
                btypeid = Lookups.ConditionBuilder.Concat(Lookups.LiteralStrings.GetString(11648), tmp, Lookups.LiteralStrings.GetString(7386));
            }
            // The built condition sits between a fixed prefix and suffix to form the single
            // statement executed below.
            StringBuilder strSql = sb.Append(Lookups.ConditionBuilder.Concat(Lookups.LiteralStrings.GetString(390565), btypeid, Lookups.LiteralStrings.GetString(27700)));
            count = Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetConnection(DBName), sb.ToString());
            return count;
        }

        /// <summary>
        /// Runs a fixed query with no caller input besides the database name.
        /// </summary>
        public override DataTable GetAllLinesForSelect(string DBName)
        {
            StringBuilder sb = new StringBuilder(Lookups.LiteralStrings.GetString(390717));
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetConnection(DBName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(217844)];
        }

        /// <summary>
        /// Same pattern as isResolutionAddress: returns how many rows match the escaped btypeid.
        /// </summary>
        public override int ExistBtypeExtendInfo(string btypeid, string DBName)
        {
            StringBuilder sb = new StringBuilder(Lookups.ConditionBuilder.Concat(Lookups.LiteralStrings.GetString(390820), EscapeSql(btypeid), Lookups.LiteralStrings.GetString(1928)));
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetConnection(DBName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(217848)].Rows.Count;
        }

        /// <summary>
        /// The statement is five pieces joined in order: fragment, employeeid, fragment,
        /// customerids, fragment. string.Concat treats a null entry as empty, so a null argument
        /// leaves its slot blank instead of throwing.
        /// </summary>
        public override int SetCustomerEmployee(string employeeid, string customerids, string DBName)
        {
            string[] parameters = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(217852));
            parameters[Lookups.IntLookup.GetInt(217856)] = Lookups.LiteralStrings.GetString(390935);
            parameters[Lookups.IntLookup.GetInt(217860)] = employeeid;
            parameters[Lookups.IntLookup.GetInt(217864)] = Lookups.LiteralStrings.GetString(390988);
            parameters[Lookups.IntLookup.GetInt(217868)] = customerids;
            parameters[Lookups.IntLookup.GetInt(217872)] = Lookups.LiteralStrings.GetString(27700);
            StringBuilder sb = new StringBuilder(string.Concat(parameters));
            return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetConnection(DBName), sb.ToString());
        }

        /// <summary>
        /// A single read whose only caller input is the escaped btypeid.
        /// </summary>
        public override DataTable GetLastThreeTimes(string btypeid, string DBName)
        {
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetConnection(DBName), Lookups.ConditionBuilder.Concat(Lookups.LiteralStrings.GetString(3515295), EscapeSql(btypeid), Lookups.LiteralStrings.GetString(3515751))).Tables[Lookups.IntLookup.GetInt(217876)];
        }

        /// <summary>
        /// The total comes from a scalar call cast straight to int, so a null or non-int scalar
        /// makes the cast throw before the page is read. In the page query, pagesize fills {0} and
        /// page fills {1}.
        /// </summary>
        public override DataTable GetOverdueVisitList(int page, int pagesize, ref int count, string DBName)
        {
            count = (int)Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetConnection(DBName), Lookups.LiteralStrings.GetString(391538));
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetConnection(DBName), string.Format(Lookups.LiteralStrings.GetString(392604), pagesize, page)).Tables[Lookups.IntLookup.GetInt(217880)];
        }

        /// <summary>
        /// string.Equals here is an ordinal, case-sensitive match against one literal. A match runs
        /// the first query; any other value, null included, runs the second.
        /// </summary>
        public override DataTable GetPlanOrNote(string type, string btypeid, string DBName)
        {
            if (string.Equals(type, Lookups.LiteralStrings.GetString(395826)))
            {
                return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetConnection(DBName), Lookups.ConditionBuilder.Concat(Lookups.LiteralStrings.GetString(395835), EscapeSql(btypeid), Lookups.LiteralStrings.GetString(1928))).Tables[Lookups.IntLookup.GetInt(217884)];
            }
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetConnection(DBName), Lookups.ConditionBuilder.Concat(Lookups.LiteralStrings.GetString(396235), EscapeSql(btypeid), Lookups.LiteralStrings.GetString(1928))).Tables[Lookups.IntLookup.GetInt(217888)];
        }

        /// <summary>
        /// Builds one batch: a prefix wrapped around the escaped typeid, then fragments alternating
        /// with escaped typeid, value1 and value2. Traced, the order is prefix(typeid), fragment,
        /// typeid, fragment, value1, fragment, value2, fragment, so typeid appears twice.
        /// </summary>
        public override int SaveStockStandard(string value1, string value2, string typeid, string DBName)
        {
            string sb = Lookups.ConditionBuilder.Concat(Lookups.LiteralStrings.GetString(396631), EscapeSql(typeid), Lookups.LiteralStrings.GetString(396744));
            string[] parameters = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(217892));
            parameters[Lookups.IntLookup.GetInt(217896)] = sb;
            parameters[Lookups.IntLookup.GetInt(217900)] = Lookups.LiteralStrings.GetString(396751);
            parameters[Lookups.IntLookup.GetInt(217904)] = EscapeSql(typeid);
            parameters[Lookups.IntLookup.GetInt(217908)] = Lookups.LiteralStrings.GetString(190214);
            parameters[Lookups.IntLookup.GetInt(217912)] = EscapeSql(value1);
            parameters[Lookups.IntLookup.GetInt(217916)] = Lookups.LiteralStrings.GetString(190214);
            parameters[Lookups.IntLookup.GetInt(217920)] = EscapeSql(value2);
            parameters[Lookups.IntLookup.GetInt(217924)] = Lookups.LiteralStrings.GetString(90400);
            sb = string.Concat(parameters);
            return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetConnection(DBName), sb);
        }

        /// <summary>
        /// Builds a filter string str from the optional arguments, then uses it twice: once in an
        /// unpaged query to count rows, and once in a paged query.
        /// </summary>
        public override DataTable GetCommoditiesInfo(int page, int pagesize, ref int count, string parid, string typeid, string contion, string fullname, string code, string tag, string hasimg, string DBName)
        {
            string str = "";
            string patten = contion;
            // Each optional clause is added only when the null-or-empty test, mapped to 1 or 0,
            // equals the looked-up value. The same test shape repeats for code, tag, hasimg and
            // typeid.
            if ((string.IsNullOrEmpty(fullname) ? 1 : 0) == Lookups.IntLookup.GetInt(217928))
            {
                str = Lookups.FilterAppender.Append(str, Lookups.LiteralStrings.GetString(396852), EscapeSql(fullname), Lookups.LiteralStrings.GetString(47756));
            }
            if ((string.IsNullOrEmpty(code) ? 1 : 0) == Lookups.IntLookup.GetInt(217932))
            {
                str = Lookups.FilterAppender.Append(str, Lookups.LiteralStrings.GetString(396899), EscapeSql(code), Lookups.LiteralStrings.GetString(47756));
            }
            if ((string.IsNullOrEmpty(tag) ? 1 : 0) == Lookups.IntLookup.GetInt(217936))
            {
                str = Lookups.FilterAppender.Append(str, Lookups.LiteralStrings.GetString(396946), EscapeSql(tag), Lookups.LiteralStrings.GetString(397244));
            }
            if ((string.IsNullOrEmpty(hasimg) ? 1 : 0) == Lookups.IntLookup.GetInt(217940))
            {
                // A non-empty hasimg that matches the literal appends one fixed clause, and any
                // other non-empty value appends the alternative clause.
                if (string.Equals(hasimg, Lookups.LiteralStrings.GetString(397307)))
                {
                    str = string.Concat(str, Lookups.LiteralStrings.GetString(397310));
                }
                else
                {
                    str = string.Concat(str, Lookups.LiteralStrings.GetString(397458));
                }
            }
            if ((string.IsNullOrEmpty(typeid) ? 1 : 0) == Lookups.IntLookup.GetInt(217944))
            {
                // When this branch is taken, typeid is inserted as passed. The else branch appends
                // a fixed fragment instead.
                str = Lookups.FilterAppender.Append(str, Lookups.LiteralStrings.GetString(397606), typeid, Lookups.LiteralStrings.GetString(3515804));
            }
            else
            {
                str = string.Concat(str, Lookups.LiteralStrings.GetString(397700));
            }
            // The filter fills {0} of the count query. The full result set is fetched and its rows
            // counted to produce count.
            string strSql = string.Format(Lookups.LiteralStrings.GetString(2128734), str);
            count = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetConnection(DBName), strSql).Tables[Lookups.IntLookup.GetInt(217948)].Rows.Count;
            StringBuilder sb = new StringBuilder();
            // In the page query, pagesize fills {0}, the filter fills {1} and page fills {2}, so
            // the format string must use those positions.
            StringBuilder pageSql = sb.Append(string.Format(Lookups.LiteralStrings.GetString(397846), pagesize, str, page));
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetConnection(DBName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(217952)];
        }

        /// <summary>
        /// Picks one of two queries by the same null-or-empty test on TypeID; only the first form
        /// includes the escaped TypeID.
        /// </summary>
        public override DataTable GetWLTCommoditiesTreeList(string DBName, string TypeID)
        {
            StringBuilder sb = new StringBuilder();
            if ((string.IsNullOrEmpty(TypeID) ? 1 : 0) == Lookups.IntLookup.GetInt(217956))
            {
                StringBuilder strSql = sb.Append(Lookups.ConditionBuilder.Concat(Lookups.LiteralStrings.GetString(2129821), EscapeSql(TypeID), Lookups.LiteralStrings.GetString(3515869)));
            }
            else
            {
                StringBuilder strSql = sb.Append(Lookups.LiteralStrings.GetString(3516013));
            }
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetConnection(DBName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(217960)];
        }

        /// <summary>
        /// Joins one named column from every returned row into one string, placing a delimiter
        /// fragment after each value. An empty result yields an empty string.
        /// </summary>
        public override string GetTagsName(string ptypeid, string DBName)
        {
            StringBuilder sb = new StringBuilder();
            string str = "";
            StringBuilder strSql = sb.Append(Lookups.ConditionBuilder.Concat(Lookups.LiteralStrings.GetString(400619), EscapeSql(ptypeid), Lookups.LiteralStrings.GetString(1928)));
            DataTable dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetConnection(DBName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(217964)];
            // The loop runs only when the row count exceeds the looked-up threshold, and its start
            // and step also come from lookups.
            if (dt.Rows.Count > Lookups.IntLookup.GetInt(217968))
            {
                for (int i = Lookups.IntLookup.GetInt(217972); i < dt.Rows.Count; i += Lookups.IntLookup.GetInt(217976))
                {
                    str = Lookups.ConditionBuilder.Concat(str, dt.Rows[i][Lookups.LiteralStrings.GetString(400853)].ToString(), Lookups.LiteralStrings.GetString(31128));
                }
            }
            // TrimEnd strips every trailing occurrence of the looked-up character, not just one.
            // If the delimiter ends in that character, the last delimiter is removed, along with
            // any matching characters at the end of the final value.
            char[] trimChars = Support.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(217980));
            trimChars[Lookups.IntLookup.GetInt(217984)] = (char)Lookups.IntLookup.GetInt(217988);
            return str.TrimEnd(trimChars);
        }
    }
}
