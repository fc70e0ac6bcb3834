/*
 * Builds one SQL text out of string-table fragments and runs it against the database picked by
 * DBName, returning one DataTable from the result. A filter is built first from ParId, and a
 * non-empty or empty search (depending on a constant) can replace it. The shared pieces select,
 * wtkey, mssql and oracle are then read once and reused by every template. Which template wraps
 * them depends on UserId: a match with one table string picks one layout directly. Otherwise a
 * scalar lookup for that user in the same database picks one of three layouts.
 */
using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 切面 收付款方案查询 可以用作挂接的权力客户公司
        /// </summary>
        public override DataTable GetWTCompaniesRights(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
        {
            // Starts empty, but every path through the branches below assigns it before the query
            // runs.
            string _sqlCompaniesRights = "";
            string where = "";
            string select = "";
            string wtkey = "";
            string mssql = "";
            string oracle = "";
            // The two ParId tests are opposites, so exactly one of them sets where. A null ParId
            // is not equal to "" and so takes this first branch.
            if (!string.Equals(ParId, ""))
            {
                where = string.Concat(Support.StringTable.GetString(422215), EscapeSqlLiteral(ParId), Support.StringTable.GetString(1928));
            }
            if (string.Equals(ParId, ""))
            {
                where = Support.StringTable.GetString(422244);
            }
            // The 1/0 flag for an empty search is compared with a constant, so which case counts
            // as searching is fixed by that constant. When it matches, the search filter fully
            // replaces the ParId filter set above rather than adding to it.
            if ((string.IsNullOrEmpty(search) ? 1 : 0) == Support.IntConstants.GetInt(93360))
            {
                // The array size comes from a constant and five slots are filled. Any slot left
                // unset stays null, which string.Concat treats as empty. The escaped search value
                // is placed twice, between fragments.
                string[] wheres = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(93364));
                wheres[Support.IntConstants.GetInt(93368)] = Support.StringTable.GetString(422281);
                wheres[Support.IntConstants.GetInt(93372)] = EscapeSqlLiteral(search);
                wheres[Support.IntConstants.GetInt(93376)] = Support.StringTable.GetString(422330);
                wheres[Support.IntConstants.GetInt(93380)] = EscapeSqlLiteral(search);
                wheres[Support.IntConstants.GetInt(93384)] = Support.StringTable.GetString(422379);
                where = string.Concat(wheres);
            }
            // These four fragments are read once here because each template below reuses them, and
            // select appears more than once in some of them.
            select = Support.StringTable.GetString(422416);
            wtkey = Support.StringTable.GetString(422437);
            mssql = Support.StringTable.GetString(421046);
            oracle = Support.StringTable.GetString(229441);
            // One UserId value, taken from the string table, skips the per-user database lookup
            // and goes straight to its own template.
            if (string.Equals(UserId, Support.StringTable.GetString(139170)))
            {
                // Slots 0..n are filled in order and joined, so the slot constants fix the order
                // of the SQL text. The escaped UserId and the filter are the last variable parts.
                string[] SqlCmd = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(93388));
                SqlCmd[Support.IntConstants.GetInt(93392)] = Support.StringTable.GetString(423120);
                SqlCmd[Support.IntConstants.GetInt(93396)] = select;
                SqlCmd[Support.IntConstants.GetInt(93400)] = Support.StringTable.GetString(422505);
                SqlCmd[Support.IntConstants.GetInt(93404)] = wtkey;
                SqlCmd[Support.IntConstants.GetInt(93408)] = Support.StringTable.GetString(421116);
                SqlCmd[Support.IntConstants.GetInt(93412)] = oracle;
                SqlCmd[Support.IntConstants.GetInt(93416)] = Support.StringTable.GetString(421135);
                SqlCmd[Support.IntConstants.GetInt(93420)] = select;
                SqlCmd[Support.IntConstants.GetInt(93424)] = Support.StringTable.GetString(421158);
                SqlCmd[Support.IntConstants.GetInt(93428)] = mssql;
                SqlCmd[Support.IntConstants.GetInt(93432)] = Support.StringTable.GetString(422524);
                SqlCmd[Support.IntConstants.GetInt(93436)] = select;
                SqlCmd[Support.IntConstants.GetInt(93440)] = Support.StringTable.GetString(422672);
                SqlCmd[Support.IntConstants.GetInt(93444)] = EscapeSqlLiteral(UserId);
                SqlCmd[Support.IntConstants.GetInt(93448)] = Support.StringTable.GetString(422709);
                SqlCmd[Support.IntConstants.GetInt(93452)] = where;
                // The joined text is used as a format string, so any braces in it, including those
                // in escaped input, are format syntax filled from the array made by
                // ObjectArrayFactory.
                _sqlCompaniesRights = string.Format(string.Concat(SqlCmd), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(93456)));
            }
            else
            {
                // Builds a lookup for this user from two fragments around the escaped UserId. Its
                // single result decides which of the three layouts below is used.
                string userSql = string.Concat(Support.StringTable.GetString(422756), EscapeSqlLiteral(UserId), Support.StringTable.GetString(421548));
                // Runs on the same helper as the final query, since both use getDbHelper(DBName).
                // The third argument is a constant passed through to QueryScalar.
                string queryResult = Support.DuskyOutpost.QueryScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), userSql, Support.IntConstants.GetInt(93460));
                // This layout and the next one use the same fragments except for the one placed
                // just before where (422908 here, 423015 there). Neither of them includes UserId.
                if (string.Equals(queryResult, Support.StringTable.GetString(71442)))
                {
                    string[] SqlCmd = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(93464));
                    SqlCmd[Support.IntConstants.GetInt(93468)] = Support.StringTable.GetString(422857);
                    SqlCmd[Support.IntConstants.GetInt(93472)] = select;
                    SqlCmd[Support.IntConstants.GetInt(93476)] = Support.StringTable.GetString(422505);
                    SqlCmd[Support.IntConstants.GetInt(93480)] = wtkey;
                    SqlCmd[Support.IntConstants.GetInt(93484)] = Support.StringTable.GetString(421116);
                    SqlCmd[Support.IntConstants.GetInt(93488)] = oracle;
                    SqlCmd[Support.IntConstants.GetInt(93492)] = Support.StringTable.GetString(421135);
                    SqlCmd[Support.IntConstants.GetInt(93496)] = select;
                    SqlCmd[Support.IntConstants.GetInt(93500)] = Support.StringTable.GetString(421158);
                    SqlCmd[Support.IntConstants.GetInt(93504)] = mssql;
                    SqlCmd[Support.IntConstants.GetInt(93508)] = Support.StringTable.GetString(422908);
                    SqlCmd[Support.IntConstants.GetInt(93512)] = where;
                    _sqlCompaniesRights = string.Format(string.Concat(SqlCmd), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(93516)));
                }
                else if (string.Equals(queryResult, Support.StringTable.GetString(70850)))
                {
                    string[] SqlCmd = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(93520));
                    SqlCmd[Support.IntConstants.GetInt(93524)] = Support.StringTable.GetString(422857);
                    SqlCmd[Support.IntConstants.GetInt(93528)] = select;
                    SqlCmd[Support.IntConstants.GetInt(93532)] = Support.StringTable.GetString(422505);
                    SqlCmd[Support.IntConstants.GetInt(93536)] = wtkey;
                    SqlCmd[Support.IntConstants.GetInt(93540)] = Support.StringTable.GetString(421116);
                    SqlCmd[Support.IntConstants.GetInt(93544)] = oracle;
                    SqlCmd[Support.IntConstants.GetInt(93548)] = Support.StringTable.GetString(421135);
                    SqlCmd[Support.IntConstants.GetInt(93552)] = select;
                    SqlCmd[Support.IntConstants.GetInt(93556)] = Support.StringTable.GetString(421158);
                    SqlCmd[Support.IntConstants.GetInt(93560)] = mssql;
                    SqlCmd[Support.IntConstants.GetInt(93564)] = Support.StringTable.GetString(423015);
                    SqlCmd[Support.IntConstants.GetInt(93568)] = where;
                    _sqlCompaniesRights = string.Format(string.Concat(SqlCmd), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(93572)));
                }
                else
                {
                    string[] SqlCmd = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(93576));
                    SqlCmd[Support.IntConstants.GetInt(93580)] = Support.StringTable.GetString(423120);
                    SqlCmd[Support.IntConstants.GetInt(93584)] = select;
                    SqlCmd[Support.IntConstants.GetInt(93588)] = Support.StringTable.GetString(422505);
                    SqlCmd[Support.IntConstants.GetInt(93592)] = wtkey;
                    SqlCmd[Support.IntConstants.GetInt(93596)] = Support.StringTable.GetString(421116);
                    SqlCmd[Support.IntConstants.GetInt(93600)] = oracle;
                    SqlCmd[Support.IntConstants.GetInt(93604)] = Support.StringTable.GetString(421135);
                    SqlCmd[Support.IntConstants.GetInt(93608)] = select;
                    SqlCmd[Support.IntConstants.GetInt(93612)] = Support.StringTable.GetString(421158);
                    SqlCmd[Support.IntConstants.GetInt(93616)] = mssql;
                    SqlCmd[Support.IntConstants.GetInt(93620)] = Support.StringTable.GetString(423171);
                    SqlCmd[Support.IntConstants.GetInt(93624)] = select;
                    SqlCmd[Support.IntConstants.GetInt(93628)] = Support.StringTable.GetString(421344);
                    SqlCmd[Support.IntConstants.GetInt(93632)] = EscapeSqlLiteral(UserId);
                    SqlCmd[Support.IntConstants.GetInt(93636)] = Support.StringTable.GetString(422709);
                    SqlCmd[Support.IntConstants.GetInt(93640)] = where;
                    _sqlCompaniesRights = string.Format(string.Concat(SqlCmd), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(93644)));
                }
            }
            // Runs the built text on the DBName helper and returns one table from the DataSet,
            // chosen by a constant index.
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), _sqlCompaniesRights).Tables[Support.IntConstants.GetInt(93648)];
        }

    }
}
