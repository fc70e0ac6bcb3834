/*
 * Builds and runs three report queries for a phone-interface class, each against the per-user ERP
 * database picked through GetUserDBName and Utils.ConvertSQL, returning the resulting DataTable.
 * The sales analysis adds a bill-date range only when a shop value is set. The lost-member report
 * assembles optional condition fragments, an ordering clause and an optional supplier filter, and
 * passes the store and date values as SqlParameters. GetBTypeAPARTotal first runs several small
 * option lookups whose results pick the fragments of its final query, so those lookups must finish
 * before that query is formatted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Model;
using Model.JsonClass;
using Support;


namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 销售分析 ETypeSales
        /// </summary>
        public override DataTable GetStatsBoardOfETypeSaleReport(GetStatsBoardOfBuyReportObject model, string BeginTime,
            string EndTime)
        {
            // where stays empty unless a shop value is set, so the template's placeholder is then
            // replaced with nothing and no date range applies.
            string where = "";
            if (Utils.IsNotEmptyOrNull(Utils.GetModelPwByDicKey(model, FixString.Shop)))
            {
                // The five parts are joined in array order with no separator, so any spacing or
                // quoting around the two times must come from the FixString pieces.
                string[] paraNames = new string[5];
                paraNames[0] = FixString.BillDate;
                // Single quotes are doubled so a quote inside a time stays within a SQL string
                // literal; a null time becomes an empty string.
                paraNames[1] = (EndTime ?? string.Empty).Replace("'", "''");
                paraNames[2] = FixString.FIX_GE;
                paraNames[3] = (BeginTime ?? string.Empty).Replace("'", "''");
                paraNames[4] = FixString.AND;

                //门店限制
                where = string.Concat(paraNames);
            }

            string sql = Utils.ReplaceGlobalWhere(FixString.SQL_GetStatsBoardOfETypeSaleReport,
                where);
            // Runs without parameters; the user's database name, passed through ConvertSQL,
            // selects the target database.
            DataTable dt = SQLHelper.ExecuteSqlTable(SQLHelper.erpConnectionString,
                Utils.ConvertSQL(GetUserDBName(model)),
                sql);
            return dt;

        }

        #region 流失会员报表 

        public override DataTable LossCustomerReport(LossCustomerReportObject m)
        {
            string sql = string.Empty;
            string order = string.Empty;
            string Supplier = string.Empty;
            string filter = string.Empty;
            StringBuilder s = new StringBuilder();
            // All four parameters are always passed, whether or not the checks below add the
            // fragments that use them.
            SqlParameter[] ItemOptions1 =
            {
                new SqlParameter("@StoreId",  Utils.GetModelPropertyStr(m,"StoreId")),
                new SqlParameter("@StoreTypeId",  Utils.GetModelPropertyStr(m,"StoreTypeId")),
                new SqlParameter( "@MeetDateBegin", Utils.GetModelPropertyStr(m,"MeetDateBegin")),
                new SqlParameter( "@MeetDateEnd", Utils.GetModelPropertyStr(m,"MeetDateEnd"))
            };
            if (Utils.IsNotEmptyOrNull(Utils.GetModelPropertyStr(m, "StoreId")))
            {
                s.Append(StringTable.GetString(4604822));
            }
            if (Utils.IsNotEmptyOrNull(Utils.GetModelPropertyStr(m, "StoreTypeId")))
            {
                // filter is set only here; it fills slot {2} of the final format string and stays
                // empty when no store type is given.
                filter = StringTable.GetString(4604962);
                s.Append(StringTable.GetString(4605025));
            }
            string meetDate = Utils.GetModelPropertyStr(m, "MeetDate");
            // A MeetDate equal to either fixed value appends its own fragment and skips the
            // begin/end checks, so explicit dates only count when MeetDate matches neither.
            if (meetDate == StringTable.GetString(4605076))
            {
                s.Append(StringTable.GetString(4605128));
            }
            else if (meetDate == StringTable.GetString(4605103))
            {
                s.Append(StringTable.GetString(4605191));
            }
            else
            {
                if (Utils.IsNotEmptyOrNull(Utils.GetModelPropertyStr(m, "MeetDateBegin")))
                {
                    s.Append(StringTable.GetString(4605240));
                }
                if (Utils.IsNotEmptyOrNull(Utils.GetModelPropertyStr(m, "MeetDateEnd")))
                {
                    s.Append(StringTable.GetString(4605440));
                }
                // Appended once when either bound is present, e.g. with only MeetDateEnd set, two
                // fragments are added: the end condition and this one.
                if (Utils.IsNotEmptyOrNull(Utils.GetModelPropertyStr(m, "MeetDateEnd")) || Utils.IsNotEmptyOrNull(Utils.GetModelPropertyStr(m, "MeetDateBegin")))
                {
                    s.Append(StringTable.GetString(4605612));
                }
            }
            if (Utils.GetModelPropertyStr(m, "OrderType") == StringTable.GetString(4605980))
                order = StringTable.GetString(4606013);
            else
            {
                order = StringTable.GetString(4606102);
            }
            // One of two suffixes is added depending on whether Isv equals I.IsZero.
            order = order + (Utils.GetModelPropertyStr(m, "Isv") == I.IsZero ? I.AndisV : I.VisV);
            // The supplier filter is built only for a non-empty value that differs from the fixed
            // string; the request is logged first.
            if (Utils.IsNotEmptyOrNull(Utils.GetModelPropertyStr(m, "Supplier")) && !string.Equals(Utils.GetModelPropertyStr(m, "Supplier"), StringTable.GetString(139170)))
            {
                ReportLogger(GetUserDBName(m), Utils.GetModelPropertyStr(m, "Supplier"));
                Supplier = GetTypeFilter(BNum, StringTable.GetString(3813691), StringTable.GetString(4397278),
                    Utils.GetModelPropertyStr(m, "Supplier"));
            }
            // Supplier sits between the two template halves before formatting; {0}, {1} and {2}
            // then receive the conditions, the ordering and filter.
            sql = string.Format(StringTable.GetString(7142214) + Supplier + StringTable.GetString(7147364),
                s.ToString(), order, filter);
            System.Data.DataTable dt = SQLHelper.ExecuteSqlTable(SQLHelper.erpConnectionString,
                Utils.ConvertSQL(GetUserDBName(m)), sql, ItemOptions1);
            return dt;
        }
        #endregion



        public override DataTable GetBTypeAPARTotal(GetBTypeAPARTotalObject m, string SumTotal)
        {
            string ColumnFi = string.Empty;
            string Sql1 = string.Empty;
            string channelSetwhere = string.Empty;
            string jl = string.Empty;
            string sql = string.Empty;
            string Shopwhere = string.Empty;

            // BeginDate is the value from Utils.GetSqlDateTime in a fixed format and is used only
            // in channelSetwhere below.
            DateTime dt = Utils.GetSqlDateTime();


            string BeginDate = dt.ToString(StringTable.GetString(29762));
            string operList = string.Empty;
            string sqlInfo = string.Empty;

            DataTable da = Utils.NewTable();
            // Quotes in the shop value are doubled and one fixed string is swapped for another
            // before the value is wrapped into the shop condition.
            if (Utils.IsNotEmptyOrNull(Utils.GetModelPwByDicKey(m, FixString.spShopKey)))
            {
                //所属分店限制
                Shopwhere = Shopwhere + StringTable.GetString(4612864)
                            + Utils.GetModelPwByDicKey(m, FixString.spShopKey).Replace("'", "''")
                                .Replace(StringTable.GetString(248), StringTable.GetString(190214))
                            + StringTable.GetString(90400);
            }
            // option1 keeps this default unless OperID contains the fixed string and the lookup
            // returns a row, in which case the first row's column replaces it.
            string option1 = StringTable.GetString(487087);
            if (Utils.GetModelPwByDicKey(m, FixString.OperID).Contains(StringTable.GetString(4078)))
            {
                sqlInfo = StringTable.GetString(4612901);
                da = SQLHelper.ExecuteSqlTable(SQLHelper.erpConnectionString, Utils.ConvertSQL(GetUserDBName(m)), sqlInfo);
                if (da.Rows.Count > 0) option1 = da.Rows[0][StringTable.GetString(253272)].ToString();
            }
            // option1 decides which operator list is used for the check below.
            if (Utils.Equals(option1, StringTable.GetString(253293)))
            {
                operList = StringTable.GetString(4613099);
            }
            else
            {
                operList = StringTable.GetString(4613208);
            }
            string option2 = string.Empty;
            // option2 and option3 stay empty when their lookups return no rows.
            sqlInfo = StringTable.GetString(4613297);
            da = SQLHelper.ExecuteSqlTable(SQLHelper.erpConnectionString, Utils.ConvertSQL(GetUserDBName(m)), sqlInfo);
            if (da.Rows.Count > 0) option2 = da.Rows[0][StringTable.GetString(253272)].ToString();
            string option3 = string.Empty;
            sqlInfo = StringTable.GetString(4613501);
            da = SQLHelper.ExecuteSqlTable(SQLHelper.erpConnectionString, Utils.ConvertSQL(GetUserDBName(m)), sqlInfo);
            if (da.Rows.Count > 0) option3 = da.Rows[0][StringTable.GetString(253272)].ToString();
            // The two flags give four combinations, and each one replaces option3 with a different
            // SQL fragment.
            if (option2 == StringTable.GetString(253293))
            {
                if (option3 == StringTable.GetString(253293)) option3 = StringTable.GetString(4613695);
                else option3 = StringTable.GetString(4614049);
            }
            else
            {
                if (option3 == StringTable.GetString(253293)) option3 = StringTable.GetString(4614361);
                else option3 = StringTable.GetString(4614669);
            }
            // The operator ID is wrapped in the same delimiter on both sides before searching, so
            // it only matches an entry stored between that delimiter, not part of a longer ID.
            if (operList.Contains(StringTable.GetString(248) + Utils.GetModelPwByDicKey(m, FixString.OperID) + StringTable.GetString(248)))
            {
                ColumnFi = string.Format(StringTable.GetString(4614935));
                // SumTotal fills the global where placeholder of the chosen fragment plus its
                // tail.
                Sql1 = Utils.ReplaceGlobalWhere(option3 + StringTable.GetString(7148310), SumTotal);
                // jl is non-empty only when the Exists query finds a row.
                jl = SQLHelper.Exists(SQLHelper.erpConnectionString, Utils.ConvertSQL(GetUserDBName(m)),
                    StringTable.GetString(4617023))
                    ? StringTable.GetString(7148738)
                    : "";
                channelSetwhere = string.Format(StringTable.GetString(7149526), BeginDate, jl);
            }
            else
            {
                // Operators not in the list get this fixed Sql1 while ColumnFi and channelSetwhere
                // stay empty.
                Sql1 = StringTable.GetString(4627616);
            }
            // Slots {0} to {3} receive the column text, the main query body, the channel condition
            // and the shop condition.
            sql = string.Format(StringTable.GetString(7159098), ColumnFi, Sql1, channelSetwhere, Shopwhere);
            da = SQLHelper.ExecuteSqlTable(SQLHelper.erpConnectionString, Utils.ConvertSQL(GetUserDBName(m)), sql);
            return da;
        }
    }
}
