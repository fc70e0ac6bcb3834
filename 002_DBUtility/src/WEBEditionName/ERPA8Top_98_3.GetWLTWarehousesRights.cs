/*
 * Builds and runs a query for a user, database and filter, then returns one table of the result.
 * The query text is assembled from lookup-table fragments rather than inline literals. A filter
 * clause is picked from ParId, and a non-empty search replaces it entirely. Then four shared
 * fragments are loaded. The user id chooses the final shape: one value gets its own command, while
 * every other user has a role value read from the same database that picks one of two role
 * templates or a fallback that embeds the user id.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// DBName selects the database helper for both the role lookup and the final query, so both
        /// statements run against the same database.
        /// </summary>
        public override System.Data.DataTable GetWLTWarehousesRights(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
        {
            string _sqlText = "";
            string _sqlWheretext = "";
           
            string _sql2 = "";
            string _sql3 = "";
            string _sql4 = "";
            string _sql5 = "";
            // Escaped once here so that every template embedding the user id gets the same value;
            // the comparison further down still uses the raw UserId.
            string safeUserId = EscapeSql(UserId);

            #region p
            // These are two separate checks, not an if/else: a non-empty ParId is escaped and
            // formatted, together with a second fragment, into a template, and an empty one takes
            // a fixed clause.
            if (ParId != "")
            {
                _sqlWheretext = string.Format(Lookups.LiteralStrings.GetString(423329), EscapeSql(ParId), Lookups.LiteralStrings.GetString(1928));
            }
            #endregion

            if (ParId == "")
            {
                _sqlWheretext = Lookups.LiteralStrings.GetString(423358);
            }

            #region search

            // Runs after the ParId clause and overwrites it, so a non-empty search discards the
            // ParId filter altogether.
            if (!string.IsNullOrEmpty(search))
            {
                // Braces are doubled because the finished command passes through string.Format,
                // which turns {{ and }} back into single braces; a lone brace from the input would
                // make that call throw FormatException.
                string safeSearch = EscapeSql(search).Replace("{", "{{").Replace("}", "}}");
                // The term appears twice between three fixed fragments: for a term ab the clause
                // is fragment0 + ab + fragment1 + ab + fragment2.
                string[] arrTemp = new string[5];
                arrTemp[0] = Lookups.LiteralStrings.GetString(423395);
                arrTemp[1] = safeSearch;
                arrTemp[2] = Lookups.LiteralStrings.GetString(423444);
                arrTemp[3] = safeSearch;
                arrTemp[4] = Lookups.LiteralStrings.GetString(423493);
                _sqlWheretext = string.Concat(arrTemp);
            }

            #endregion


            // These four fragments sit at the same positions in every branch below, so changing
            // one changes all four command shapes.
            _sql2 = Lookups.LiteralStrings.GetString(423530);
            _sql3 = Lookups.LiteralStrings.GetString(423551);
            _sql4 = Lookups.LiteralStrings.GetString(421046);
            _sql5 = Lookups.LiteralStrings.GetString(229441);


            // A match on this single literal skips the role lookup and builds the 18-part command
            // that embeds the escaped user id.
            if (UserId == Lookups.LiteralStrings.GetString(139170))
            {
                string[]  cmd = new string[18];
                cmd[0] = Lookups.LiteralStrings.GetString(423570);
                cmd[00000001] = _sql2;
                cmd[00000002] = Lookups.LiteralStrings.GetString(423621);
                cmd[00000003] = _sql3;
                cmd[00000004] = Lookups.LiteralStrings.GetString(423640);
                cmd[00000005] = _sql5;
                cmd[00000006] = Lookups.LiteralStrings.GetString(421135);
                cmd[00000007] = _sql2;
                cmd[00000008] = Lookups.LiteralStrings.GetString(421158);
                cmd[00000009] = _sql4;
                cmd[00000010] = Lookups.LiteralStrings.GetString(423659);
                cmd[00000011] = _sql2;
                cmd[00000012] = Lookups.LiteralStrings.GetString(423811);
                cmd[00000013] = safeUserId;
                cmd[00000014] = Lookups.LiteralStrings.GetString(423848);
                cmd[00000015] = _sqlWheretext;
                cmd[00000016] = Lookups.LiteralStrings.GetString(421426);
                cmd[00000017] = _sql5;
                // string.Format with no arguments does no substitution here; it only collapses
                // doubled braces to single ones.
                _sqlText = string.Format(string.Concat(cmd));
            }
            else
            {
                string roleSql = string.Format(Lookups.LiteralStrings.GetString(423895), safeUserId, Lookups.LiteralStrings.GetString(421548));
                // The role is read as a single value from the same database, with an extra integer
                // argument taken from the lookup table, and is compared below as a string.
                string roleType = Support.DuskyOutpost.GetSingleValue(Lookups.ConnectionFactory.GetDbHelper(DBName), roleSql, Lookups.IntLookup.GetInt(50188));
                if (roleType == Lookups.LiteralStrings.GetString(71442))
                {
                    // Both role branches are 14 parts long: they share the same fragments but do
                    // not embed the user id, differing only in the opening fragment and fragment
                    // 10.
                    string[] cmdByRole1 = new string[14];
                    cmdByRole1[0] = Lookups.LiteralStrings.GetString(423996);
                    cmdByRole1[1] = _sql2;
                    cmdByRole1[2] = Lookups.LiteralStrings.GetString(423621);
                    cmdByRole1[3] = _sql3;
                    cmdByRole1[4] = Lookups.LiteralStrings.GetString(423640);
                    cmdByRole1[5] = _sql5;
                    cmdByRole1[6] = Lookups.LiteralStrings.GetString(421135);
                    cmdByRole1[7] = _sql2;
                    cmdByRole1[8] = Lookups.LiteralStrings.GetString(421158);
                    cmdByRole1[9] = _sql4;
                    cmdByRole1[10] = Lookups.LiteralStrings.GetString(424043);
                    cmdByRole1[11] = _sqlWheretext;
                    cmdByRole1[12] = Lookups.LiteralStrings.GetString(421426);
                    cmdByRole1[13] = _sql5;
                    _sqlText = string.Format(string.Concat(cmdByRole1));
                }
                else if (roleType == Lookups.LiteralStrings.GetString(70850))
                {
                    string[] cmdByRole2 = new string[14];
                    cmdByRole2[0] = Lookups.LiteralStrings.GetString(424150);
                    cmdByRole2[1] = _sql2;
                    cmdByRole2[2] = Lookups.LiteralStrings.GetString(423621);
                    cmdByRole2[3] = _sql3;
                    cmdByRole2[4] = Lookups.LiteralStrings.GetString(423640);
                    cmdByRole2[5] = _sql5;
                    cmdByRole2[6] = Lookups.LiteralStrings.GetString(421135);
                    cmdByRole2[7] = _sql2;
                    cmdByRole2[8] = Lookups.LiteralStrings.GetString(421158);
                    cmdByRole2[9] = _sql4;
                    cmdByRole2[10] = Lookups.LiteralStrings.GetString(424197);
                    cmdByRole2[11] = _sqlWheretext;
                    cmdByRole2[12] = Lookups.LiteralStrings.GetString(421426);
                    cmdByRole2[13] = _sql5;
                    _sqlText = string.Format(string.Concat(cmdByRole2));
                }
                else
                {
                    // Any role value other than the two matched above lands here; the layout
                    // mirrors the first branch, and only the opening fragment and fragment 10
                    // differ.
                    string[] cmdOther = new string[18];
                    cmdOther[0] = Lookups.LiteralStrings.GetString(424302);
                    cmdOther[1] = _sql2;
                    cmdOther[2] = Lookups.LiteralStrings.GetString(423621);
                    cmdOther[3] = _sql3;
                    cmdOther[4] = Lookups.LiteralStrings.GetString(423640);
                    cmdOther[5] = _sql5;
                    cmdOther[6] = Lookups.LiteralStrings.GetString(421135);
                    cmdOther[7] = _sql2;
                    cmdOther[8] = Lookups.LiteralStrings.GetString(421158);
                    cmdOther[9] = _sql4;
                    cmdOther[10] = Lookups.LiteralStrings.GetString(424351);
                    cmdOther[11] = _sql2;
                    cmdOther[12] = Lookups.LiteralStrings.GetString(423811);
                    cmdOther[13] = safeUserId;
                    cmdOther[14] = Lookups.LiteralStrings.GetString(423848);
                    cmdOther[15] = _sqlWheretext;
                    cmdOther[16] = Lookups.LiteralStrings.GetString(421426);
                    cmdOther[17] = _sql5;
                    _sqlText = string.Format(string.Concat(cmdOther));
                }
            }

            // A fresh helper is fetched for DBName, and the DataSet is indexed by a table number
            // from the lookup table, so the returned table depends on that value.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), _sqlText).Tables[Lookups.IntLookup.GetInt(50400)];
        }

    }
}
