/*
 * Assembles SQL filter fragments from a Query_BillCheck object and a settings lookup, then runs
 * two templated queries against the helper for DBName. The first query's row count is written to
 * count, and the second query, paged by start and length, supplies the returned table. Three
 * fragment strings grow in parallel, each filling its own part of the templates. Date and category
 * values travel as SqlParameters in one list shared by both queries, while multi-value filters are
 * quote-doubled and inlined into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using DBUtility;
using static Model.Web_Query;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 二次核对   外协 分类明细查询页面数据源
        /// </summary>
        /// <param name="start">起始页</param>
        /// <param name="length">每页显示记录数</param>
        /// <param name="count">输出数据的总记录数</param>
        /// <param name="qbc">查询核对对象</param>
        /// <param name="DBName">数据库连接串</param>
        /// <returns>数据集</returns>
        public override DataTable GetBillCheckSourceList(int start, int length, ref int count, Query_BillCheck qbc, string DBName)
        {
            // The three fragments start empty so each filter block only appends; ConditionFor外协类别
            // and Condition mostly receive matching clauses, while Condition工厂 collects only the
            // factory-date and factory-number filters.
            string ConditionFor外协类别 = "";
            string Condition = "";
            string Condition工厂 = "";

            // Filled by the date and category blocks below, then turned into one array that both
            // the count query and the page query use.
            List<SqlParameter> listSqlParams = new List<SqlParameter>();
            // Reads the first table of a settings query; the check below looks further only when
            // its row count exceeds a constant, so a short result leaves Condition untouched.
            DataTable datacnp_Tran_BOMType = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(199392)).Tables[IntConstants.GetInt(38872)];
            if (datacnp_Tran_BOMType.Rows.Count > IntConstants.GetInt(38876))
            {
                // Whether the column is empty is turned into 1 or 0 and compared with a constant;
                // only on a match is the value compared with a fixed string, choosing one of two
                // fragments for Condition alone.
                if ((string.IsNullOrEmpty(datacnp_Tran_BOMType.Rows[IntConstants.GetInt(38880)][StringTable.GetString(199566)].ToString()) ? 1 : 0) == IntConstants.GetInt(38884))
                {
                    if (datacnp_Tran_BOMType.Rows[IntConstants.GetInt(38888)][StringTable.GetString(199566)].ToString() == StringTable.GetString(199587))
                    {
                        Condition += StringTable.GetString(199606);
                    }
                    else
                    {
                        Condition += StringTable.GetString(199643);
                    }
                }
            }

            // The start value is tested first: if it is empty, a constant alone decides; otherwise
            // the emptiness of the end value, as 1 or 0, must equal another constant. Any nonzero
            // result enables the date filter.
            if ((string.IsNullOrEmpty(qbc.Set日期_Start) ? IntConstants.GetInt(38896) : (string.IsNullOrEmpty(qbc.Set日期_End) ? 1 : 0) == IntConstants.GetInt(38892) ? 1 : 0) != 0)
            {
                ConditionFor外协类别 += StringTable.GetString(199680);
                Condition += StringTable.GetString(199785);

                // Convert.ToDateTime throws FormatException on text it cannot parse, and each
                // value is re-formatted to a string, so the SQL receives text rather than a
                // DateTime. Start and end each get two parameters with the same formats, one pair
                // for each fragment.
                listSqlParams.Add(new SqlParameter(StringTable.GetString(199890), Convert.ToDateTime(qbc.Set日期_Start).ToString(StringTable.GetString(199915))));
                listSqlParams.Add(new SqlParameter(StringTable.GetString(199954), Convert.ToDateTime(qbc.Set日期_End).ToString(StringTable.GetString(199975))));
                listSqlParams.Add(new SqlParameter(StringTable.GetString(200014), Convert.ToDateTime(qbc.Set日期_Start).ToString(StringTable.GetString(199915))));
                listSqlParams.Add(new SqlParameter(StringTable.GetString(200039), Convert.ToDateTime(qbc.Set日期_End).ToString(StringTable.GetString(199975))));
            }

            // Same test shape as the date block, but it feeds only Condition工厂, with its own
            // parameter pair.
            if ((string.IsNullOrEmpty(qbc.Set工厂日期_Start) ? IntConstants.GetInt(38904) : (string.IsNullOrEmpty(qbc.Set工厂日期_End) ? 1 : 0) == IntConstants.GetInt(38900) ? 1 : 0) != 0)
            {
                Condition工厂 += StringTable.GetString(200060);

                listSqlParams.Add(new SqlParameter(StringTable.GetString(200167), Convert.ToDateTime(qbc.Set工厂日期_Start).ToString(StringTable.GetString(199915))));
                listSqlParams.Add(new SqlParameter(StringTable.GetString(200194), Convert.ToDateTime(qbc.Set工厂日期_End).ToString(StringTable.GetString(199975))));
            }

            if ((string.IsNullOrEmpty(qbc.Set类别) ? 1 : 0) == IntConstants.GetInt(38908))
            {
                ConditionFor外协类别 += StringTable.GetString(200217);
                Condition += StringTable.GetString(200284);

                // Both category parameters carry the same value, wrapped on each side by one
                // looked-up string; the value stays a parameter rather than being spliced into the
                // text.
                listSqlParams.Add(new SqlParameter(StringTable.GetString(200351), StringTable.GetString(27686) + qbc.Set类别 + StringTable.GetString(27686)));
                listSqlParams.Add(new SqlParameter(StringTable.GetString(200374), StringTable.GetString(27686) + qbc.Set类别 + StringTable.GetString(27686)));
            }

            // The three multi-value blocks repeat one pattern with different fragments: split on a
            // one-character separator, quote each item, join, and append an in-list to both
            // ConditionFor外协类别 and Condition.
            if ((string.IsNullOrEmpty(qbc.Set外协类别) ? 1 : 0) == IntConstants.GetInt(38912))
            {
                string sr = qbc.Set外协类别;
                char[] sq = new char[IntConstants.GetInt(38916)];
                sq[IntConstants.GetInt(38920)] = (char)IntConstants.GetInt(38924);
                // Split keeps empty items, so a trailing separator yields an empty entry that is
                // still quoted and joined.
                List<string> idsLsit = sr.Split(sq).ToList();
                for (int i = IntConstants.GetInt(38928); i < idsLsit.Count; i = i + IntConstants.GetInt(38932))
                {
                    // Single quotes are doubled before wrapping because the items go straight into
                    // the SQL text; for example an item O'K becomes O''K between the two wrapper
                    // strings.
                    idsLsit[i] = StringTable.GetString(1928) + idsLsit[i].Replace("'", "''") + StringTable.GetString(1928);
                }
                string ids = string.Join(StringTable.GetString(248), idsLsit);

                ConditionFor外协类别 += StringTable.GetString(200397) + ids + StringTable.GetString(27700);
                Condition += StringTable.GetString(200438) + ids + StringTable.GetString(27700);
            }

            if ((string.IsNullOrEmpty(qbc.Set外协工厂) ? 1 : 0) == IntConstants.GetInt(38936))
            {
                string sz = qbc.Set外协工厂;
                char[] sy = new char[IntConstants.GetInt(38940)];
                sy[IntConstants.GetInt(38944)] = (char)IntConstants.GetInt(38948);
                List<string> idsLsit = sz.Split(sy).ToList();
                for (int i = IntConstants.GetInt(38952); i < idsLsit.Count; i = i + IntConstants.GetInt(38956))
                {
                    idsLsit[i] = StringTable.GetString(1928) + idsLsit[i].Replace("'", "''") + StringTable.GetString(1928);
                }
                string ids = string.Join(StringTable.GetString(248), idsLsit);

                ConditionFor外协类别 += StringTable.GetString(200479) + ids + StringTable.GetString(27700);
                Condition += StringTable.GetString(200520) + ids + StringTable.GetString(27700);
            }
            if ((string.IsNullOrEmpty(qbc.Set委外工厂) ? 1 : 0) == IntConstants.GetInt(38960))
            {
                string sb = qbc.Set委外工厂;
                char[] sa = new char[IntConstants.GetInt(38964)];
                sa[IntConstants.GetInt(38968)] = (char)IntConstants.GetInt(38972);
                List<string> idsLsit = sb.Split(sa).ToList();
                for (int i = IntConstants.GetInt(38976); i < idsLsit.Count; i = i + IntConstants.GetInt(38980))
                {
                    idsLsit[i] = StringTable.GetString(1928) + idsLsit[i].Replace("'", "''") + StringTable.GetString(1928);
                }
                string ids = string.Join(StringTable.GetString(248), idsLsit);

                ConditionFor外协类别 += StringTable.GetString(200561) + ids + StringTable.GetString(27700);
                Condition += StringTable.GetString(200602) + ids + StringTable.GetString(27700);
            }

            if ((string.IsNullOrEmpty(qbc.Set外协工厂编号) ? 1 : 0) == IntConstants.GetInt(38984))
            {
                // Escaped the same way as the list items, then appended whole to Condition工厂
                // rather than passed as a parameter.
                Condition工厂 += StringTable.GetString(200643) + (qbc.Set外协工厂编号 ?? "").Replace("'", "''") + StringTable.GetString(27700);
            }
            // Default restricted-number lists, used unchanged when no Set工厂编号 filter is given.
            string ConditionFor工厂编号受限 = StringTable.GetString(200682);
            string Condition工厂编号受限 = StringTable.GetString(200697);

            // When factory numbers are supplied, each default list is split and intersected with
            // them.
            if ((string.IsNullOrEmpty(qbc.Set工厂编号) ? 1 : 0) == IntConstants.GetInt(38988))
            {
                string st = ConditionFor工厂编号受限;
                char[] ss = new char[IntConstants.GetInt(38992)];
                ss[IntConstants.GetInt(38996)] = (char)IntConstants.GetInt(39000);
                List<string> idsLsit外协类别受限工厂 = st.Split(ss).ToList();
                string su = Condition工厂编号受限;
                char[] sv = new char[IntConstants.GetInt(39004)];
                sv[IntConstants.GetInt(39008)] = (char)IntConstants.GetInt(39012);
                List<string> idsLsit委外类别受限工厂 = su.Split(sv).ToList();
                string ss1 = qbc.Set工厂编号;
                char[] sr1 = new char[IntConstants.GetInt(39016)];
                sr1[IntConstants.GetInt(39020)] = (char)IntConstants.GetInt(39024);
                List<string> ids工厂编号累加 = ss1.Split(sr1).ToList();
                // Intersect returns distinct items in the order of the requested numbers, so a
                // number absent from a default list is dropped; for example, requested items p and
                // q against defaults q and r give just q.
                List<string> idsList外协类变 = ids工厂编号累加.Intersect(idsLsit外协类别受限工厂).ToList();
                // If nothing survives the intersection, the joined text is empty and a fixed
                // fallback string is used instead, so the clause appended below still gets a
                // value.
                ConditionFor工厂编号受限 = string.IsNullOrEmpty(string.Join(StringTable.GetString(248), idsList外协类变)) ? StringTable.GetString(7212) : string.Join(StringTable.GetString(248), idsList外协类变);
                List<string> idsList委外类变 = ids工厂编号累加.Intersect(idsLsit委外类别受限工厂).ToList();
                Condition工厂编号受限 = string.IsNullOrEmpty(string.Join(StringTable.GetString(248), idsList委外类变)) ? StringTable.GetString(7212) : string.Join(StringTable.GetString(248), idsList委外类变);
            }

            // These clauses are appended on every call, with or without a factory-number filter.
            ConditionFor外协类别 += StringTable.GetString(200724) + ConditionFor工厂编号受限 + StringTable.GetString(27700);
            Condition += StringTable.GetString(200767) + Condition工厂编号受限 + StringTable.GetString(27700);

            SqlParameter[] arrSqlParam = listSqlParams.ToArray();
            // count is the row count of the first table of the full result; the count template's
            // placeholders are filled in the order ConditionFor外协类别, Condition, Condition工厂.
            count = QueryExecutor.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), string.Format(StringTable.GetString(200810), ConditionFor外协类别, Condition, Condition工厂), arrSqlParam).Tables[IntConstants.GetInt(39028)].Rows.Count;
            DbHelperSQL dbhelpsql = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
            string sqllsit = StringTable.GetString(204514);
            // Slots come from constants, so each value's array index, not the order of these
            // assignments, decides which placeholder of the page template it fills; length, start
            // and each of the three fragments twice are supplied.
            object[] cmdParmslist = new object[IntConstants.GetInt(39032)];
            cmdParmslist[IntConstants.GetInt(39036)] = length;
            cmdParmslist[IntConstants.GetInt(39040)] = ConditionFor外协类别;
            cmdParmslist[IntConstants.GetInt(39044)] = Condition;
            cmdParmslist[IntConstants.GetInt(39048)] = start;
            cmdParmslist[IntConstants.GetInt(39052)] = ConditionFor外协类别;
            cmdParmslist[IntConstants.GetInt(39056)] = Condition;
            cmdParmslist[IntConstants.GetInt(39060)] = Condition工厂;
            cmdParmslist[IntConstants.GetInt(39064)] = Condition工厂;
            // The page query reuses the parameter array built for the count query and returns its
            // first table.
            return QueryExecutor.Query(dbhelpsql, string.Format(sqllsit, cmdParmslist), arrSqlParam).Tables[IntConstants.GetInt(39068)];
        }
    }
}
