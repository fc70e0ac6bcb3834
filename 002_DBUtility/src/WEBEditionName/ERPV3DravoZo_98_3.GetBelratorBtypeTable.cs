/*
 * Builds and runs SQL Server queries for four lookups, each on a per-database helper obtained from
 * DBName. The two Belrator methods bind parameters from a BelratorSelector and build one filter
 * text. They run a count query whose row count goes into the ref count argument, then run a second
 * statement joined from nine pieces and return a table from its result. That statement holds the
 * filter twice plus two model values. The two ByUserSelect methods split an id list into one
 * parameter per element and return a table from a single query.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static Model.Web_Query;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        public override DataTable GetBelratorBtypeTable(BelratorSelector model, ref int count, string DBName)
        {
            var where = "";
            var sp = new SqlParameter[IntConstants.GetInt(126912)];
            // ParID is bound when it has text; otherwise a stored fallback string is bound
            // instead.
            sp[IntConstants.GetInt(126916)] = new SqlParameter(StringTable.GetString(38955), !string.IsNullOrEmpty(model.ParID) ? model.ParID : StringTable.GetString(38968));
            // This and the next parameter carry the same trimmed Token095 value, wrapped on each
            // side by one stored string. When there is no value, both bind an empty string rather
            // than DBNull.
            sp[IntConstants.GetInt(126920)] = new SqlParameter(StringTable.GetString(38979), !string.IsNullOrEmpty(Token095.GetValue(model)) ? StringTable.GetString(27686) + Token095.GetValue(model).Trim() + StringTable.GetString(27686) : "");
            sp[IntConstants.GetInt(126924)] = new SqlParameter(StringTable.GetString(38998), !string.IsNullOrEmpty(Token095.GetValue(model)) ? StringTable.GetString(27686) + Token095.GetValue(model).Trim() + StringTable.GetString(27686) : "");
            // This fourth parameter and the extra filter added further down hinge on the same
            // test: SingletonHolder0612's value compared for equality with a stored string.
            // Because of that, the parameter value and the filter text always change together.
            sp[IntConstants.GetInt(126928)] = new SqlParameter(StringTable.GetString(40552), SingletonHolder0612.GetValue(model) == StringTable.GetString(913) ? StringTable.GetString(40575) : StringTable.GetString(27686));
            where = where + StringTable.GetString(40588);
            // This is an assignment, not an append. When the emptiness flag (1 for empty, 0
            // otherwise) equals the constant, the fragment appended on the previous line is
            // discarded and replaced.
            if ((string.IsNullOrEmpty(Token095.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(126932))
            {
                where = StringTable.GetString(40627);
            }
            if (SingletonHolder0612.GetValue(model) == StringTable.GetString(913))
            {
                where = where + StringTable.GetString(40781);
            }
            // The count is the number of rows in one table of a full query result, not a scalar
            // value. The same where text and parameter array are reused by the main query below.
            count = QueryExecutor.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(40844) + where, sp).Tables[IntConstants.GetInt(126936)].Rows.Count;
            DbHelperSQL db = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
            // string.Concat joins the nine pieces in array order. The two model values go in as
            // text through ToString, not as SQL parameters, and the where text goes in twice.
            var sql = new string[IntConstants.GetInt(126940)];
            sql[IntConstants.GetInt(126944)] = StringTable.GetString(39311);
            sql[IntConstants.GetInt(126948)] = SingletonHolder162.GetValue(model).ToString();
            sql[IntConstants.GetInt(126952)] = StringTable.GetString(40939);
            sql[IntConstants.GetInt(126956)] = where;
            sql[IntConstants.GetInt(126960)] = StringTable.GetString(41241);
            sql[IntConstants.GetInt(126964)] = SingletonHolder1472.GetValue(model).ToString();
            sql[IntConstants.GetInt(126968)] = StringTable.GetString(41322);
            sql[IntConstants.GetInt(126972)] = where;
            sql[IntConstants.GetInt(126976)] = StringTable.GetString(41419);
            return QueryExecutor.Query(db, string.Concat(sql), sp).Tables[IntConstants.GetInt(126980)];
        }
        /// <summary>
        /// Follows the same steps as GetBelratorBtypeTable with its own SQL texts. It binds only
        /// three parameters and has no SingletonHolder0612 branch.
        /// </summary>
        public override DataTable GetBelratorPtypeTable(BelratorSelector model, ref int count, string DBName)
        {
            var where = "";
            SqlParameter[] sp = new SqlParameter[IntConstants.GetInt(126984)];
            sp[IntConstants.GetInt(126988)] = new SqlParameter(StringTable.GetString(38955), !string.IsNullOrEmpty(model.ParID) ? model.ParID : StringTable.GetString(38968));
            sp[IntConstants.GetInt(126992)] = new SqlParameter(StringTable.GetString(38979), !string.IsNullOrEmpty(Token095.GetValue(model)) ? StringTable.GetString(27686) + Token095.GetValue(model).Trim() + StringTable.GetString(27686) : "");
            sp[IntConstants.GetInt(126996)] = new SqlParameter(StringTable.GetString(38998), !string.IsNullOrEmpty(Token095.GetValue(model)) ? StringTable.GetString(27686) + Token095.GetValue(model).Trim() + StringTable.GetString(27686) : "");
            where = where + StringTable.GetString(41522);
            // As in the Btype method, this replaces rather than extends the fragment appended on
            // the previous line.
            if ((string.IsNullOrEmpty(Token095.GetValue(model)) ? 1 : 0) == IntConstants.GetInt(127000))
            {
                where = StringTable.GetString(41561);
            }
            count = QueryExecutor.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(41715) + where, sp).Tables[IntConstants.GetInt(127004)].Rows.Count;
            DbHelperSQL db = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
            var sql = new string[IntConstants.GetInt(127008)];
            sql[IntConstants.GetInt(127012)] = StringTable.GetString(39311);
            sql[IntConstants.GetInt(127016)] = SingletonHolder162.GetValue(model).ToString();
            sql[IntConstants.GetInt(127020)] = StringTable.GetString(41810);
            sql[IntConstants.GetInt(127024)] = where;
            sql[IntConstants.GetInt(127028)] = StringTable.GetString(42024);
            sql[IntConstants.GetInt(127032)] = SingletonHolder1472.GetValue(model).ToString();
            sql[IntConstants.GetInt(127036)] = StringTable.GetString(42105);
            sql[IntConstants.GetInt(127040)] = where;
            sql[IntConstants.GetInt(127044)] = StringTable.GetString(42202);
            return QueryExecutor.Query(db, string.Concat(sql), sp).Tables[IntConstants.GetInt(127048)];
        }
        public override DataTable GetEmployeeByUserSelect(string etypeid, string DBName)
        {
            var where = "";
            List<SqlParameter> sp = new List<SqlParameter>();
            // etypeid must not be null, since Split is called on it directly. The separator is a
            // single character taken from IntConstants, and an empty string still yields one empty
            // element.
            string[] etypeidArr = etypeid.Split(new char[] { (char)IntConstants.GetInt(127060) }).ToArray();
            for (int i = IntConstants.GetInt(127064); i < etypeidArr.Length; i += IntConstants.GetInt(127076))
            {
                // The loop start, the step and these tests all come from IntConstants. The
                // first-index test picks a leading fragment, and every later index gets a joining
                // fragment instead.
                if (i == IntConstants.GetInt(127068))
                {
                    where = where + StringTable.GetString(42305) + i.ToString();
                }
                else
                {
                    where = where + StringTable.GetString(42362) + i.ToString();
                }
                // The parameter name and the where text share the same index digits, so each
                // fragment refers to its own parameter. Every bound value gets the stored suffix
                // string appended.
                sp.Add(new SqlParameter(StringTable.GetString(42415) + i.ToString(), etypeidArr[i] + StringTable.GetString(27686)));
                // The closing fragment is appended once, when i equals the array length minus a
                // constant.
                if (i == etypeidArr.Length - IntConstants.GetInt(127072))
                {
                    where = where + StringTable.GetString(27700);
                }
            }
            return QueryExecutor.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(42432) + where, sp.ToArray()).Tables[IntConstants.GetInt(127080)];
        }
        /// <summary>
        /// Mirrors GetEmployeeByUserSelect with different where fragments and a different base
        /// query, while the parameter names use the same prefix.
        /// </summary>
        public override DataTable GetStockByUserSelect(string ktypeid, string DBName)
        {
            var where = "";
            List<SqlParameter> sp = new List<SqlParameter>();
            string[] ktypeidArr = ktypeid.Split(new char[] { (char)IntConstants.GetInt(127092) }).ToArray();
            for (int i = IntConstants.GetInt(127096); i < ktypeidArr.Length; i += IntConstants.GetInt(127108))
            {
                if (i == IntConstants.GetInt(127100))
                {
                    where = where + StringTable.GetString(42674) + i.ToString();
                }
                else
                {
                    where = where + StringTable.GetString(42731) + i.ToString();
                }
                sp.Add(new SqlParameter(StringTable.GetString(42415) + i.ToString(), ktypeidArr[i] + StringTable.GetString(27686)));
                if (i == ktypeidArr.Length - IntConstants.GetInt(127104))
                {
                    where = where + StringTable.GetString(27700);
                }
            }
            return QueryExecutor.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(42784) + where, sp.ToArray()).Tables[IntConstants.GetInt(127112)];
        }
    }
}
