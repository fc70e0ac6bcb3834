/*
 * Queries account detail data for a named database through lookup-based helpers. GetAccountList
 * first runs one query and decrypts a stored value from it. It splits that value and uses it to
 * narrow nine category lists that start out as fixed literal strings. Those lists, the caller's
 * SQL fragment and an optional date clause are then formatted into a second query, whose table is
 * returned. GetCheckTableList is a single step: it formats a caller SQL fragment into a template
 * and returns one table of the result.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        #region
        /// <summary>
        /// 查询账户明细
        /// </summary>
        public override DataTable GetAccountList(string sql, string beginDate, string endDate, string DBName)
        {
            // Stays empty unless both dates are given, so a missing or empty beginDate or endDate
            // drops the date condition from the final query rather than applying a one-sided
            // range.
            string dateWhere = "";

            if ((!string.IsNullOrEmpty(beginDate)) && (!string.IsNullOrEmpty(endDate)))
            {
                // The array size and every slot index come from the integer lookup; beginDate and
                // endDate sit between literal pieces, and slot order decides the order of the
                // concatenated text.
                string[] parameters = Lookups.StringArrayFactory.CreateStringArray(Lookups.IntLookup.GetInt(90024));
                parameters[Lookups.IntLookup.GetInt(90028)] = Lookups.LiteralStrings.GetString(275838);
                parameters[Lookups.IntLookup.GetInt(90032)] = beginDate;
                parameters[Lookups.IntLookup.GetInt(90036)] = Lookups.LiteralStrings.GetString(47559);
                parameters[Lookups.IntLookup.GetInt(90040)] = endDate;
                parameters[Lookups.IntLookup.GetInt(90044)] = Lookups.LiteralStrings.GetString(1928);

                // string.Concat treats null elements as empty, so any slot the lookup-sized array
                // has beyond those assigned adds nothing.
                dateWhere = string.Concat(parameters);
            }

            // First query: its result supplies the stored value that narrows the category lists
            // below.
            DataTable dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.LiteralStrings.GetString(275899)).Tables[Lookups.IntLookup.GetInt(90048)];

            // blx stays empty if the first query returns too few rows; the nine strings after it
            // are the default category lists, passed unchanged to the final query when no
            // narrowing happens.
            string blx = "";
            string zhlx = Lookups.LiteralStrings.GetString(276103);
            string cdlx = Lookups.LiteralStrings.GetString(276168);
            string zzzl = Lookups.LiteralStrings.GetString(276223);
            string hzzz = Lookups.LiteralStrings.GetString(276417);
            string hfzz = Lookups.LiteralStrings.GetString(276450);
            string yfzz = Lookups.LiteralStrings.GetString(276487);
            string ysds = Lookups.LiteralStrings.GetString(276522);
            string qiyeSD = Lookups.LiteralStrings.GetString(276567);
            string gerenSD = Lookups.LiteralStrings.GetString(276845);

            // When the row count does not exceed the looked-up threshold, the whole narrowing
            // block is skipped and every category keeps its literal default.
            if (dt.Rows.Count > Lookups.IntLookup.GetInt(90052))
            {
                // Reads one named column from a looked-up row and decrypts it; the decrypted text
                // holds the entries the categories are narrowed to.
                blx = OtherHelper.DecryptPwd(dt.Rows[Lookups.IntLookup.GetInt(90056)][Lookups.LiteralStrings.GetString(199566)].ToString());

                // The separator is a looked-up code cast to char; Split on any string yields at
                // least one element, e.g. "A" with no separator present gives the one-item list
                // ["A"].
                char[] separator = new char[Lookups.IntLookup.GetInt(90060)];
                separator[Lookups.IntLookup.GetInt(90064)] = (char)Lookups.IntLookup.GetInt(90068);
                List<string> tesec_context = blx.Split(separator).ToList();

                // Rewrites elements from a looked-up start index at a looked-up stride, so
                // depending on those values not every element is wrapped.
                for (int i = Lookups.IntLookup.GetInt(90072); i < tesec_context.Count; i += Lookups.IntLookup.GetInt(90076))
                {
                    // Wraps the entry with the same literal on both sides; Intersect below
                    // compares these wrapped strings with the raw pieces of each default list, so
                    // an entry matches only a piece written in exactly this wrapped form.
                    tesec_context[i] = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(1928), tesec_context[i], Lookups.LiteralStrings.GetString(1928));
                }

                // Each default list is split the same way, with its own looked-up separator code,
                // giving the candidate pieces to intersect with.
                char[] zhlxSeparator = new char[Lookups.IntLookup.GetInt(90080)];
                zhlxSeparator[Lookups.IntLookup.GetInt(90084)] = (char)Lookups.IntLookup.GetInt(90088);
                List<string> lstZHLX = zhlx.Split(zhlxSeparator).ToList();

                char[] cdlxSeparator = new char[Lookups.IntLookup.GetInt(90092)];
                cdlxSeparator[Lookups.IntLookup.GetInt(90096)] = (char)Lookups.IntLookup.GetInt(90100);
                List<string> lstCDLX = cdlx.Split(cdlxSeparator).ToList();

                char[] zzzlSeparator = new char[Lookups.IntLookup.GetInt(90104)];
                zzzlSeparator[Lookups.IntLookup.GetInt(90108)] = (char)Lookups.IntLookup.GetInt(90112);
                List<string> lstZZZL = zzzl.Split(zzzlSeparator).ToList();

                char[] hzzzSeparator = new char[Lookups.IntLookup.GetInt(90116)];
                hzzzSeparator[Lookups.IntLookup.GetInt(90120)] = (char)Lookups.IntLookup.GetInt(90124);
                List<string> lstHZZZ = hzzz.Split(hzzzSeparator).ToList();

                char[] hfzzSeparator = new char[Lookups.IntLookup.GetInt(90128)];
                hfzzSeparator[Lookups.IntLookup.GetInt(90132)] = (char)Lookups.IntLookup.GetInt(90136);
                List<string> lstHFZZ = hfzz.Split(hfzzSeparator).ToList();

                char[] yfzzSeparator = new char[Lookups.IntLookup.GetInt(90140)];
                yfzzSeparator[Lookups.IntLookup.GetInt(90144)] = (char)Lookups.IntLookup.GetInt(90148);
                List<string> lstYFZZ = yfzz.Split(yfzzSeparator).ToList();

                char[] ysdsSeparator = new char[Lookups.IntLookup.GetInt(90152)];
                ysdsSeparator[Lookups.IntLookup.GetInt(90156)] = (char)Lookups.IntLookup.GetInt(90160);
                List<string> lstYSDS = ysds.Split(ysdsSeparator).ToList();

                char[] qiyeSeparator = new char[Lookups.IntLookup.GetInt(90164)];
                qiyeSeparator[Lookups.IntLookup.GetInt(90168)] = (char)Lookups.IntLookup.GetInt(90172);
                List<string> lstQiYeSD = qiyeSD.Split(qiyeSeparator).ToList();

                char[] gerenSeparator = new char[Lookups.IntLookup.GetInt(90176)];
                gerenSeparator[Lookups.IntLookup.GetInt(90180)] = (char)Lookups.IntLookup.GetInt(90184);
                List<string> lstGeRenSD = gerenSD.Split(gerenSeparator).ToList();

                // With a count at or under the looked-up limit the decision is a fixed looked-up
                // flag; otherwise it compares the emptiness of the decrypted text, as 1 or 0, with
                // a looked-up value.
                bool applyFilters = tesec_context.Count <= Lookups.IntLookup.GetInt(90188)
                    ? Lookups.IntLookup.GetInt(90196) != 0
                    : (string.IsNullOrEmpty(blx) ? 1 : 0) == Lookups.IntLookup.GetInt(90192);

                if (applyFilters)
                {
                    // Intersect keeps the order of the decrypted entries and drops duplicates; the
                    // survivors are joined with a looked-up delimiter.
                    string joined = string.Join(Lookups.LiteralStrings.GetString(248), tesec_context.Intersect(lstZHLX).ToList());
                    // An empty intersection becomes a fallback literal instead of an empty string,
                    // so this query slot is never blank; the same rule repeats for the other eight
                    // categories.
                    zhlx = string.Equals(joined, "") ? Lookups.LiteralStrings.GetString(277177) : joined;

                    joined = string.Join(Lookups.LiteralStrings.GetString(248), tesec_context.Intersect(lstCDLX).ToList());
                    cdlx = string.Equals(joined, "") ? Lookups.LiteralStrings.GetString(277177) : joined;

                    joined = string.Join(Lookups.LiteralStrings.GetString(248), tesec_context.Intersect(lstZZZL).ToList());
                    zzzl = string.Equals(joined, "") ? Lookups.LiteralStrings.GetString(277177) : joined;

                    joined = string.Join(Lookups.LiteralStrings.GetString(248), tesec_context.Intersect(lstHZZZ).ToList());
                    hzzz = string.Equals(joined, "") ? Lookups.LiteralStrings.GetString(277177) : joined;

                    joined = string.Join(Lookups.LiteralStrings.GetString(248), tesec_context.Intersect(lstHFZZ).ToList());
                    hfzz = string.Equals(joined, "") ? Lookups.LiteralStrings.GetString(277177) : joined;

                    joined = string.Join(Lookups.LiteralStrings.GetString(248), tesec_context.Intersect(lstYFZZ).ToList());
                    yfzz = string.Equals(joined, "") ? Lookups.LiteralStrings.GetString(277177) : joined;

                    joined = string.Join(Lookups.LiteralStrings.GetString(248), tesec_context.Intersect(lstYSDS).ToList());
                    ysds = string.Equals(joined, "") ? Lookups.LiteralStrings.GetString(277177) : joined;

                    joined = string.Join(Lookups.LiteralStrings.GetString(248), tesec_context.Intersect(lstQiYeSD).ToList());
                    qiyeSD = string.Equals(joined, "") ? Lookups.LiteralStrings.GetString(277177) : joined;

                    joined = string.Join(Lookups.LiteralStrings.GetString(248), tesec_context.Intersect(lstGeRenSD).ToList());
                    gerenSD = string.Equals(joined, "") ? Lookups.LiteralStrings.GetString(277177) : joined;
                }
            }

            DbHelperSQL dbHelper = Lookups.ConnectionFactory.GetDbHelper(DBName);
            string queryFormat = Lookups.LiteralStrings.GetString(277182);
            // Argument positions come from lookups and must match the placeholders in the
            // looked-up format string; string.Format throws FormatException if the format names an
            // index beyond the array.
            object[] queryArgs = Lookups.ObjectArrayFactory.CreateParameterArray(Lookups.IntLookup.GetInt(90200));
            queryArgs[Lookups.IntLookup.GetInt(90204)] = sql;
            queryArgs[Lookups.IntLookup.GetInt(90208)] = zhlx;
            queryArgs[Lookups.IntLookup.GetInt(90212)] = cdlx;
            queryArgs[Lookups.IntLookup.GetInt(90216)] = zzzl;
            queryArgs[Lookups.IntLookup.GetInt(90220)] = hzzz;
            queryArgs[Lookups.IntLookup.GetInt(90224)] = hfzz;
            queryArgs[Lookups.IntLookup.GetInt(90228)] = yfzz;
            queryArgs[Lookups.IntLookup.GetInt(90232)] = ysds;
            queryArgs[Lookups.IntLookup.GetInt(90236)] = qiyeSD;
            queryArgs[Lookups.IntLookup.GetInt(90240)] = gerenSD;
            queryArgs[Lookups.IntLookup.GetInt(90244)] = dateWhere;

            // sql, the nine category strings and dateWhere are substituted as plain text; the
            // returned table is chosen by a looked-up index.
            return Lookups.DbCommandFactory.ExecuteDataSet(dbHelper, string.Format(queryFormat, queryArgs)).Tables[Lookups.IntLookup.GetInt(90248)];
        }
        #endregion


        /// <summary>
        /// 获取验证规则。
        /// </summary>
        /// <param name="sql">Sql验证语句。</param>
        public override DataTable GetCheckTableList(string sql, string DBName)
        {
            // The caller's SQL is substituted into a looked-up template as plain text and run on
            // DBName's helper; the table at a looked-up index is returned.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(Lookups.LiteralStrings.GetString(1542507), sql)).Tables[Lookups.IntLookup.GetInt(90488)];
        }
    }
}
