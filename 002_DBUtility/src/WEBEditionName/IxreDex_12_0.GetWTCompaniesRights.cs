/*
 * Builds and runs a SQL query that returns a table of company rights for a user, shaping the query
 * by who the user is and what role the database reports for them. The SQL is assembled by
 * concatenating text fragments fetched from LiteralStrings by numeric id with a table name, a join
 * clause, a remarks column, a sort field and a parent-company condition taken from ParId or the
 * search text. When UserId matches one particular literal, the role lookup is skipped. Otherwise a
 * scalar query against the DBName database fetches the role, and that role picks the query shape.
 * The final query runs on the same database, and one table of the resulting data set is returned.
 */
using System;
using System.Data;
using System.Text;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取客户的权限集合
        /// </summary>
        public override DataTable GetWTCompaniesRights(string sqlWhere, string order, string ParId, string UserId, string DBName,string search)
        {
            // These start empty and are filled below. appSqlWhere ends up holding the complete
            // statement that is executed, not just a WHERE clause.
            string appSqlWhere = "";
            string parCompId = "";
            string tableName = "";
            string tableJoin = "";
            string remarks = "";
            string sortField = "";
            // Single quotes are doubled so the value can be placed inside a quoted SQL literal. A
            // null input stays null, and string.Concat treats a null piece as empty text.
            string safeUserId = UserId == null ? null : UserId.Replace("'", "''");
            string safeParId = ParId == null ? null : ParId.Replace("'", "''");

            // A null ParId is not equal to "", so it also takes this branch and passes a null
            // safeParId to the builder. Only an exact empty string gets the fixed condition below.
            if (!string.Equals(ParId, ""))
            {
                parCompId = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(422215), safeParId, LiteralStrings.GetString(1928));
            }
            if (string.Equals(ParId, ""))
            {
                parCompId = LiteralStrings.GetString(422244);
            }
            // The null-or-empty test is turned into 1 or 0 and compared with a looked-up integer.
            // On a match, the search condition replaces whatever parent-company condition was set
            // above.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == IntLookup.GetInt(182816))//搜索
            {
                string safeSearch = search == null ? null : search.Replace("'", "''");
                // The escaped search text is placed twice, between three fixed fragments, so both
                // parts of the condition use the same term.
                string[] value = new string[5];
                value[0] = LiteralStrings.GetString(2784768);
                value[1] = safeSearch;
                value[2] = LiteralStrings.GetString(2784819);
                value[3] = safeSearch;
                value[4] = LiteralStrings.GetString(2784870);
                parCompId = string.Concat(value);
            }



            // These four fragments are shared by every query shape below and repeat in the same
            // order at the start of each concatenation.
            tableName = LiteralStrings.GetString(2784909);
            tableJoin = LiteralStrings.GetString(2784932);
            remarks = LiteralStrings.GetString(2784953);
            sortField = LiteralStrings.GetString(2509774);


            // This check runs before any database call, so a user equal to this literal never
            // triggers the role lookup. The same literal is later compared with ParId.
            if (string.Equals(UserId, LiteralStrings.GetString(38968)))
            {
                // The eighteen pieces are the shared prefix, the user id and the parent-company
                // condition, then the sort field again at the end.
                string[] value = new string[18];
                value[0] = LiteralStrings.GetString(2784974);
                value[1] = tableJoin;
                value[2] = LiteralStrings.GetString(421116);
                value[3] = sortField;
                value[4] = LiteralStrings.GetString(421135);
                value[5] = tableName;
                value[6] = LiteralStrings.GetString(423621);
                value[7] = tableName;
                value[8] = LiteralStrings.GetString(421158);
                value[9] = remarks;
                value[10] = LiteralStrings.GetString(422524);
                value[11] = tableName;
                value[12] = LiteralStrings.GetString(422672);
                value[13] = safeUserId;
                value[14] = LiteralStrings.GetString(422709);
                value[15] = parCompId;
                value[16] = LiteralStrings.GetString(2785025);
                value[17] = sortField;
                appSqlWhere = string.Concat(value);
            }
            else
            {
                // The role query is built from the escaped user id in the same way as the parent
                // condition above.
                string rightSql = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(422756), safeUserId, LiteralStrings.GetString(421548));
                // The role comes back as a single scalar string from the DBName database. If
                // nothing matches, the string comparisons below are false, so the user falls
                // through to the final else branch.
                string userRole = Support.DuskyOutpost.GetScalar(ConnectionFactory.GetDbHelper(DBName), rightSql, IntLookup.GetInt(182920));

                // For this role, the shape depends on whether ParId equals the same literal tested
                // against UserId. The matching case leaves out both the user id and the parent
                // condition.
                if (string.Equals(userRole, LiteralStrings.GetString(71442)))
                {
                    if (string.Equals(ParId, LiteralStrings.GetString(38968)))
                    {
                        // With twelve pieces, this query uses only the shared table, join, remarks
                        // and sort fragments and does not restrict by parent company.
                        string[] value = new string[12];
                        value[0] = LiteralStrings.GetString(2785084);
                        value[1] = tableJoin;
                        value[2] = LiteralStrings.GetString(421116);
                        value[3] = sortField;
                        value[4] = LiteralStrings.GetString(421135);
                        value[5] = tableName;
                        value[6] = LiteralStrings.GetString(423621);
                        value[7] = tableName;
                        value[8] = LiteralStrings.GetString(421158);
                        value[9] = remarks;
                        value[10] = LiteralStrings.GetString(2785137);
                        value[11] = sortField;
                        appSqlWhere = string.Concat(value);
                    }
                    else
                    {
                        // With fourteen pieces, this query adds the parent-company condition, or
                        // the search condition if one replaced it, but not the user id.
                        string[] value = new string[14];
                        value[0] = LiteralStrings.GetString(2784974);
                        value[1] = tableJoin;
                        value[2] = LiteralStrings.GetString(421116);
                        value[3] = sortField;
                        value[4] = LiteralStrings.GetString(421135);
                        value[5] = tableName;
                        value[6] = LiteralStrings.GetString(423621);
                        value[7] = tableName;
                        value[8] = LiteralStrings.GetString(421158);
                        value[9] = remarks;
                        value[10] = LiteralStrings.GetString(422908);
                        value[11] = parCompId;
                        value[12] = LiteralStrings.GetString(2785333);
                        value[13] = sortField;
                        appSqlWhere = string.Concat(value);
                    }
                }
                else if (string.Equals(userRole, LiteralStrings.GetString(70850)))
                {
                    if (string.Equals(ParId, LiteralStrings.GetString(38968)))
                    {
                        // This branch has the same two shapes as the role above, but with
                        // different opening and condition fragments. Only value[0] and value[10]
                        // differ from the earlier twelve-piece query.
                        string[] value = new string[12];
                        value[0] = LiteralStrings.GetString(2785390);
                        value[1] = tableJoin;
                        value[2] = LiteralStrings.GetString(421116);
                        value[3] = sortField;
                        value[4] = LiteralStrings.GetString(421135);
                        value[5] = tableName;
                        value[6] = LiteralStrings.GetString(423621);
                        value[7] = tableName;
                        value[8] = LiteralStrings.GetString(421158);
                        value[9] = remarks;
                        value[10] = LiteralStrings.GetString(2785441);
                        value[11] = sortField;
                        appSqlWhere = string.Concat(value);
                    }
                    else
                    {
                        string[] value = new string[14];
                        value[0] = LiteralStrings.GetString(2785084);
                        value[1] = tableJoin;
                        value[2] = LiteralStrings.GetString(421116);
                        value[3] = sortField;
                        value[4] = LiteralStrings.GetString(421135);
                        value[5] = tableName;
                        value[6] = LiteralStrings.GetString(423621);
                        value[7] = tableName;
                        value[8] = LiteralStrings.GetString(421158);
                        value[9] = remarks;
                        value[10] = LiteralStrings.GetString(423015);
                        value[11] = parCompId;
                        value[12] = LiteralStrings.GetString(2785025);
                        value[13] = sortField;
                        appSqlWhere = string.Concat(value);
                    }
                }
                else
                {
                    // Any other role gets the eighteen-piece shape that filters by both the user
                    // id and the parent condition. Its fragments at value[10] and value[12] differ
                    // from those in the first user branch.
                    string[] value = new string[18];
                    value[0] = LiteralStrings.GetString(2784974);
                    value[1] = tableJoin;
                    value[2] = LiteralStrings.GetString(421116);
                    value[3] = sortField;
                    value[4] = LiteralStrings.GetString(421135);
                    value[5] = tableName;
                    value[6] = LiteralStrings.GetString(423621);
                    value[7] = tableName;
                    value[8] = LiteralStrings.GetString(421158);
                    value[9] = remarks;
                    value[10] = LiteralStrings.GetString(423171);
                    value[11] = tableName;
                    value[12] = LiteralStrings.GetString(421344);
                    value[13] = safeUserId;
                    value[14] = LiteralStrings.GetString(422709);
                    value[15] = parCompId;
                    value[16] = LiteralStrings.GetString(2785025);
                    value[17] = sortField;
                    appSqlWhere = string.Concat(value);
                }
            }

            // The finished statement runs on a fresh helper for DBName, and the table at the
            // looked-up index is returned from the data set.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), appSqlWhere).Tables[IntLookup.GetInt(183224)];
        }

    }
}
