/*
 * Builds one SQL query that returns warehouse rows for a user and runs it against the helper for
 * the named database. A filter clause comes first, from the parent id or the optional search text.
 * It is then appended at the end of one of four query templates. The template is chosen by whether
 * UserId matches a fixed value and, if not, by a scope value the database returns for that user.
 * Each template is built by filling a string array with fragments, concatenating it and passing
 * the result through string.Format.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Text;
using System.Security.Cryptography;
using System.Web;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 获取仓库数据权限
        /// </summary>
        public override DataTable GetWLTWarehousesRights(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
        {
            // qx holds the final query text. Every branch of the user check below assigns it, so
            // the execute call at the end always gets a built statement.
            string qx = "";
            string tsqlWhere = "";
            string sqlPart1 = "";
            string sqlPart2 = "";
            string sqlPart3 = "";
            string sqlPart4 = "";
            // The two ParId tests are exact complements, so exactly one of them sets tsqlWhere. A
            // non-empty id is escaped before it is embedded in the clause.
            if (!string.Equals(ParId, ""))
            {
                tsqlWhere = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(423329), EscapeSqlValue(ParId), LiteralStrings.GetString(1928));
            }
            if (string.Equals(ParId, ""))
            {
                tsqlWhere = LiteralStrings.GetString(423358);
            }
            // The null-or-empty test becomes 1 or 0 and is compared with a looked-up int. On a
            // match, the search clause replaces whatever the ParId branches produced, so parent
            // and search filters are never combined.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntLookup.GetInt(93652))
            {
                string[] whereTemp = StringArrayFactory.CreateStringArray(IntLookup.GetInt(93656));
                // The search text is escaped for SQL and then for format braces, because the whole
                // clause later goes through string.Format. A raw brace in the search text would be
                // read as a placeholder and make Format throw. The same escaped value fills two
                // slots.
                string safeSearch = EscapeFormatBraces(EscapeSqlValue(search));
                whereTemp[IntLookup.GetInt(93660)] = LiteralStrings.GetString(423395);
                whereTemp[IntLookup.GetInt(93664)] = safeSearch;
                whereTemp[IntLookup.GetInt(93668)] = LiteralStrings.GetString(423444);
                whereTemp[IntLookup.GetInt(93672)] = safeSearch;
                whereTemp[IntLookup.GetInt(93676)] = LiteralStrings.GetString(423493);
                tsqlWhere = string.Concat(whereTemp);
            }

            // These four fragments are shared by every template, and some appear more than once in
            // a template. Editing one changes all branches at the same time.
            sqlPart1 = LiteralStrings.GetString(423530);
            sqlPart2 = LiteralStrings.GetString(423551);
            sqlPart3 = LiteralStrings.GetString(421046);
            sqlPart4 = LiteralStrings.GetString(229441);
            // The comparison is ordinal and case-sensitive. A UserId equal to this value gets its
            // own template directly, without the scope lookup query.
            if (string.Equals(UserId, LiteralStrings.GetString(139170)))
            {
                string[] tsSql1 = StringArrayFactory.CreateStringArray(IntLookup.GetInt(93680));
                tsSql1[IntLookup.GetInt(93684)] = LiteralStrings.GetString(423570);
                tsSql1[IntLookup.GetInt(93688)] = sqlPart1;
                tsSql1[IntLookup.GetInt(93692)] = LiteralStrings.GetString(423621);
                tsSql1[IntLookup.GetInt(93696)] = sqlPart2;
                tsSql1[IntLookup.GetInt(93700)] = LiteralStrings.GetString(423640);
                tsSql1[IntLookup.GetInt(93704)] = sqlPart4;
                tsSql1[IntLookup.GetInt(93708)] = LiteralStrings.GetString(421135);
                tsSql1[IntLookup.GetInt(93712)] = sqlPart1;
                tsSql1[IntLookup.GetInt(93716)] = LiteralStrings.GetString(421158);
                tsSql1[IntLookup.GetInt(93720)] = sqlPart3;
                tsSql1[IntLookup.GetInt(93724)] = LiteralStrings.GetString(423659);
                tsSql1[IntLookup.GetInt(93728)] = sqlPart1;
                tsSql1[IntLookup.GetInt(93732)] = LiteralStrings.GetString(423811);
                // The user id is concatenated into the SQL text rather than bound as a parameter,
                // so it must go through EscapeSqlValue first.
                tsSql1[IntLookup.GetInt(93736)] = EscapeSqlValue(UserId);
                tsSql1[IntLookup.GetInt(93740)] = LiteralStrings.GetString(423848);
                tsSql1[IntLookup.GetInt(93744)] = tsqlWhere;
                // Format runs over the full template, including tsqlWhere. Any literal brace in a
                // fragment therefore has to be doubled. The argument array size comes from a
                // looked-up count.
                qx = string.Format(string.Concat(tsSql1), ObjectArrayFactory.CreateParameterArray(IntLookup.GetInt(93748)));
            }
            else
            {
                // For all other users, a scalar query keyed by the escaped user id reads the scope
                // value that selects among the remaining three templates.
                string userSql = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(423895), EscapeSqlValue(UserId), LiteralStrings.GetString(421548));
                string userScope = Support.DuskyOutpost.ExecuteScalarText(ConnectionFactory.GetDbHelper(DBName), userSql, IntLookup.GetInt(93752));
                // The scope is compared with two looked-up values. A result that matches neither
                // falls through to the last template.
                if (string.Equals(userScope, LiteralStrings.GetString(71442)))
                {
                    // This template has no user id slot, unlike the first and last ones, so the
                    // user's id does not narrow the rows in this branch.
                    string[] tsSql2 = StringArrayFactory.CreateStringArray(IntLookup.GetInt(93756));
                    tsSql2[IntLookup.GetInt(93760)] = LiteralStrings.GetString(1631485);
                    tsSql2[IntLookup.GetInt(93764)] = sqlPart1;
                    tsSql2[IntLookup.GetInt(93768)] = LiteralStrings.GetString(423621);
                    tsSql2[IntLookup.GetInt(93772)] = sqlPart2;
                    tsSql2[IntLookup.GetInt(93776)] = LiteralStrings.GetString(423640);
                    tsSql2[IntLookup.GetInt(93780)] = sqlPart4;
                    tsSql2[IntLookup.GetInt(93784)] = LiteralStrings.GetString(421135);
                    tsSql2[IntLookup.GetInt(93788)] = sqlPart1;
                    tsSql2[IntLookup.GetInt(93792)] = LiteralStrings.GetString(421158);
                    tsSql2[IntLookup.GetInt(93796)] = sqlPart3;
                    tsSql2[IntLookup.GetInt(93800)] = LiteralStrings.GetString(424043);
                    tsSql2[IntLookup.GetInt(93804)] = tsqlWhere;
                    qx = string.Format(string.Concat(tsSql2), ObjectArrayFactory.CreateParameterArray(IntLookup.GetInt(93808)));
                }
                else if (string.Equals(userScope, LiteralStrings.GetString(70850)))
                {
                    // This template has the same structure as the previous one, also without a
                    // user id slot. It differs only in its opening and closing fragments.
                    string[] tsSql3 = StringArrayFactory.CreateStringArray(IntLookup.GetInt(93812));
                    tsSql3[IntLookup.GetInt(93816)] = LiteralStrings.GetString(424302);
                    tsSql3[IntLookup.GetInt(93820)] = sqlPart1;
                    tsSql3[IntLookup.GetInt(93824)] = LiteralStrings.GetString(423621);
                    tsSql3[IntLookup.GetInt(93828)] = sqlPart2;
                    tsSql3[IntLookup.GetInt(93832)] = LiteralStrings.GetString(423640);
                    tsSql3[IntLookup.GetInt(93836)] = sqlPart4;
                    tsSql3[IntLookup.GetInt(93840)] = LiteralStrings.GetString(421135);
                    tsSql3[IntLookup.GetInt(93844)] = sqlPart1;
                    tsSql3[IntLookup.GetInt(93848)] = LiteralStrings.GetString(421158);
                    tsSql3[IntLookup.GetInt(93852)] = sqlPart3;
                    tsSql3[IntLookup.GetInt(93856)] = LiteralStrings.GetString(424197);
                    tsSql3[IntLookup.GetInt(93860)] = tsqlWhere;
                    qx = string.Format(string.Concat(tsSql3), ObjectArrayFactory.CreateParameterArray(IntLookup.GetInt(93864)));
                }
                else
                {
                    // The fallback template starts with the same opening fragment as the previous
                    // branch. Like the first template, it embeds the escaped user id before the
                    // filter clause.
                    string[] tsSql4 = StringArrayFactory.CreateStringArray(IntLookup.GetInt(93868));
                    tsSql4[IntLookup.GetInt(93872)] = LiteralStrings.GetString(424302);
                    tsSql4[IntLookup.GetInt(93876)] = sqlPart1;
                    tsSql4[IntLookup.GetInt(93880)] = LiteralStrings.GetString(423621);
                    tsSql4[IntLookup.GetInt(93884)] = sqlPart2;
                    tsSql4[IntLookup.GetInt(93888)] = LiteralStrings.GetString(423640);
                    tsSql4[IntLookup.GetInt(93892)] = sqlPart4;
                    tsSql4[IntLookup.GetInt(93896)] = LiteralStrings.GetString(421135);
                    tsSql4[IntLookup.GetInt(93900)] = sqlPart1;
                    tsSql4[IntLookup.GetInt(93904)] = LiteralStrings.GetString(421158);
                    tsSql4[IntLookup.GetInt(93908)] = sqlPart3;
                    tsSql4[IntLookup.GetInt(93912)] = LiteralStrings.GetString(424351);
                    tsSql4[IntLookup.GetInt(93916)] = sqlPart1;
                    tsSql4[IntLookup.GetInt(93920)] = LiteralStrings.GetString(423811);
                    tsSql4[IntLookup.GetInt(93924)] = EscapeSqlValue(UserId);
                    tsSql4[IntLookup.GetInt(93928)] = LiteralStrings.GetString(423848);
                    tsSql4[IntLookup.GetInt(93932)] = tsqlWhere;
                    qx = string.Format(string.Concat(tsSql4), ObjectArrayFactory.CreateParameterArray(IntLookup.GetInt(93936)));
                }
            }
            // The same DBName helper used for the scope lookup runs the query. Only the table at
            // the looked-up index of the returned data set is given back.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), qx).Tables[IntLookup.GetInt(93940)];
        }

    }
}
