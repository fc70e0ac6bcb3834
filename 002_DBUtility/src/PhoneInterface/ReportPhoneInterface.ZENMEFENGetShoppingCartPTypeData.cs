/*
 * Serves three phone-interface report queries on ReportPhoneInterface by assembling SQL text from
 * StringTable fragments and running it through the database helper picked by the caller's identity
 * from ModelSerializer.GetUserIdentity. The shopping-cart and bill-detail methods start from a
 * scope filter given by DefaultHolder28.GetScopeWhere, while the receivable report builds its own
 * filter from request fields. Request text spliced into SQL is first passed through EscapeSqlText.
 * Only the shopping-cart method catches exceptions and reports through ResCode and ResMessage; the
 * other two let failures propagate and never assign those ref strings.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using DBUtility.PhoneInterface;
using System.Web;
using Model;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 分离出对象
    /// </summary>
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        #region 购物车7－获取购物车商品属性列表
        /// <summary>
        /// 获取购物车商品属性列表
        /// </summary>
        /// <param name="Model">请求参数</param>
        /// <param name="ResCode"></param>
        /// <param name="ResMessage"></param>
        /// <returns></returns>
        public override DataTable ZENMEFENGetShoppingCartPTypeData(Model.ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData Model,ref string ResCode, ref string ResMessage)
        {
            // Returned as-is, still empty, when any step below throws, so callers must check
            // ResCode rather than rely on the table alone.
            DataTable shop = new DataTable();
            try
            {
                StringBuilder strSql = new StringBuilder();
                string warehouseCode = string.Empty;
                string sqlText = string.Empty;
                // In this method the scope filter is bound as a SqlParameter value further down
                // rather than spliced into the SQL text.
                string strWhere = DefaultHolder28.GetScopeWhere(this, ModelSerializer.GetUserIdentity(Model));
                // The PriceRule value decides the price fragment: either a fixed fragment plus a
                // formatted warehouseCode, or a fragment built around a value looked up in the
                // database.
                if (string.Equals(Model.PriceRule, StringTable.GetString(5043482)))
                {
                    warehouseCode = string.Format(StringTable.GetString(6177930), ObjectArrayFactory.CreateArray(IntConstants.GetInt(284904)));
                    sqlText = StringTable.GetString(6178080);
                }
                else
                {
                    // Lookup query keyed by the escaped Token129 value; this is the only place in
                    // this method where request text enters the SQL directly.
                    strSql.AppendFormat(StringTable.GetString(6178390), EscapeSqlText(Token129.Get(Model)));
                    DataTable lookupTable = SingletonHolder022.ExecuteDataSet(
                                DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetUserIdentity(Model)),
                                strSql.ToString()).Tables[IntConstants.GetInt(284908)];
                    // If the lookup returns too few rows, this indexing throws, which lands in the
                    // catch block and yields the empty table with the failure code.
                    string lookupValue = lookupTable.Rows[IntConstants.GetInt(284912)][StringTable.GetString(229531)].ToString(
);

                    // Seven pieces are filled, alternating fixed text with the same lookup value,
                    // which appears three times in the resulting fragment.
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(284916));
                    parts[IntConstants.GetInt(284920)] = StringTable.GetString(6178664);
                    parts[IntConstants.GetInt(284924)] = lookupValue;
                    parts[IntConstants.GetInt(284928)] = StringTable.GetString(6178707);
                    parts[IntConstants.GetInt(284932)] = lookupValue;
                    parts[IntConstants.GetInt(284936)] = StringTable.GetString(6178762);
                    parts[IntConstants.GetInt(284940)] = lookupValue;
                    parts[IntConstants.GetInt(284944)] = StringTable.GetString(6178851);
                    sqlText = string.Concat(parts);
                    // Cleared so the final AppendFormat below does not start with the lookup
                    // query; in the other branch strSql was never written and is still empty.
                    strSql.Clear();
                }
                // sqlText fills the first placeholder and warehouseCode the second; in the lookup
                // branch warehouseCode stays empty.
                strSql.AppendFormat(StringTable.GetString(6178930), sqlText, warehouseCode);
                sqlText = strSql.ToString();
                sqlText = SingletonHolder0104.Concat(sqlText, string.Format(StringTable.GetString(5048633), ObjectArrayFactory.CreateArray(IntConstants.GetInt(284948))));

                SqlParameter[] workParamB = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(284952));
                // Request values, including strWhere, are bound as parameters here instead of
                // being concatenated into the text.
                workParamB[IntConstants.GetInt(284956)] = new SqlParameter(StringTable.GetString(5031736), LanternForge.Get(Model));
                workParamB[IntConstants.GetInt(284960)] = new SqlParameter(StringTable.GetString(4378308), Model.GraspKTypeID);
                workParamB[IntConstants.GetInt(284964)] = new SqlParameter(StringTable.GetString(4378325), JuniperQuarry.Get(Model));
                workParamB[IntConstants.GetInt(284968)] = new SqlParameter(StringTable.GetString(5048829), Token129.Get(Model));
                workParamB[IntConstants.GetInt(284972)] = new SqlParameter(StringTable.GetString(5048850), Model.CartType);
                workParamB[IntConstants.GetInt(284976)] = new SqlParameter(StringTable.GetString(5048869), strWhere);

                shop = QueryExecutor.Execute(
                            DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetUserIdentity(Model)),
                            sqlText,
                            workParamB).Tables[IntConstants.GetInt(284980)];
                // Only the code is set on success; ResMessage keeps whatever the caller passed in.
                ResCode = StringTable.GetString(913);
            }
            catch (Exception e)
            {
                // Failure path: the request is serialized with SingletonHolder0212.PackData and
                // logged together with the exception message, then the empty shop table is
                // returned.
                ResCode = StringTable.GetString(70850);
                ResMessage = StringTable.GetString(4095800);

                Holder031.WriteLog(SingletonHolder28.AppendCondition(StringTable.GetString(5007711), SingletonHolder0212.PackData(Model), StringTable.GetString(5048878), e.Message));

            }

            return shop;
        }
        #endregion

        #region 获取单据明细
        /// <summary>
        ///  获取单据明细
        /// </summary>
        /// <param name="Model">请求参数</param>
        /// <param name="ResCode"></param>
        /// <param name="ResMessage"></param>
        /// <returns></returns>
        public override DataTable ZENMEFENGetOrderOfBillBody(Model.OrderClassModel.ZENMEFENGetOrderOfBillBody Model, ref string ResCode, ref string ResMessage)
        {
            // No try/catch here: query errors propagate to the caller, and ResCode and ResMessage
            // are never assigned.
            string scopeWhere = DefaultHolder28.GetScopeWhere(this, ModelSerializer.GetUserIdentity(Model));

            string end = StringTable.GetString(735638);

            // Whether BillID adds a condition depends on its emptiness tested against an
            // IntConstants value; when it does, it is escaped because it goes straight into the
            // SQL text.
            if ((string.IsNullOrEmpty(Model.BillID) ? 1 : 0) == IntConstants.GetInt(284984))
            {
                end = SingletonHolder28.AppendCondition(end, StringTable.GetString(5048957), EscapeSqlText(Model.BillID), StringTable.GetString(1928));
            }

            // end fills the first placeholder and the scope filter the second.
            string strSql = string.Format(StringTable.GetString(6182310), end, scopeWhere);
            DataTable dt = SingletonHolder022.ExecuteDataSet(
                        DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetUserIdentity(Model)),
                        strSql.ToString()).Tables[IntConstants.GetInt(284988)];

            return dt;
        }
        #endregion

        #region 未清清单统计
        /// <summary>
        /// 未清清单统计
        /// </summary>
        /// <param name="Model">请求参数</param>
        /// <param name="ResCode"></param>
        /// <param name="ResMessage"></param>
        /// <param name="BeforeApArTotal">期初欠款总额</param>
        /// <param name="SumApArTotal">期间欠款总额</param>
        /// <returns></returns>
        public override DataTable ZENMEFENGetAPARCheckReport(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport Model, ref string ResCode, ref string ResMessage, ref string BeforeApArTotal, ref string SumApArTotal)
        {
                string end = "";
                // When BeginDate is empty the range test is fixed by a constant alone; otherwise
                // it turns on whether EndDate is empty.
                bool hasRange = string.IsNullOrEmpty(Model.BeginDate)
                    ? IntConstants.GetInt(284996) != 0
                    : (string.IsNullOrEmpty(Model.EndDate) ? 1 : 0) == IntConstants.GetInt(284992);
                if (hasRange)
                {
                    // Both dates are escaped and concatenated between fixed fragments, starting
                    // from the current value of end.
                    string[] strwhere = StringArrayFactory.CreateArray(IntConstants.GetInt(285000));
                    strwhere[IntConstants.GetInt(285004)] = end;
                    strwhere[IntConstants.GetInt(285008)] = StringTable.GetString(6184722);
                    strwhere[IntConstants.GetInt(285012)] = EscapeSqlText(Model.BeginDate);
                    strwhere[IntConstants.GetInt(285016)] = StringTable.GetString(6184811);
                    strwhere[IntConstants.GetInt(285020)] = EscapeSqlText(Model.EndDate);
                    strwhere[IntConstants.GetInt(285024)] = StringTable.GetString(7386);
                    end = string.Concat(strwhere);
                }

                // BTypeID and the SingletonHolder0155 value are each appended the same way,
                // escaped and closed with the same trailing fragment.
                if ((string.IsNullOrEmpty(Model.BTypeID) ? 1 : 0) == IntConstants.GetInt(285028))
                {
                    end = SingletonHolder28.AppendCondition(end, StringTable.GetString(6184902), EscapeSqlText(Model.BTypeID), StringTable.GetString(7386));
                }
                if ((string.IsNullOrEmpty(SingletonHolder0155.Get(Model)) ? 1 : 0) == IntConstants.GetInt(285032))
                {
                    end = SingletonHolder28.AppendCondition(end, StringTable.GetString(5051725), EscapeSqlText(SingletonHolder0155.Get(Model)), StringTable.GetString(7386));
                }

                // Three recognized BillGatherStatus values each add their own fragment; any other
                // value adds nothing to the filter.
                if (string.Equals(Model.BillGatherStatus, StringTable.GetString(913)))
                {
                    end = SingletonHolder0104.Concat(end, StringTable.GetString(6184955));
                }
                else if (string.Equals(Model.BillGatherStatus, StringTable.GetString(71442)))
                {
                    end = SingletonHolder0104.Concat(end, StringTable.GetString(6185048));
                }
                else if (string.Equals(Model.BillGatherStatus, StringTable.GetString(498496)))
                {
                    end = SingletonHolder0104.Concat(end, StringTable.GetString(6185330));
                }

                // The assembled conditions fill the single placeholder of the report query.
                string str = string.Format(StringTable.GetString(6185556), end);
                DataTable dt1 = SingletonHolder022.ExecuteDataSet(
                            DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetUserIdentity(Model)),
                            str.ToString()).Tables[IntConstants.GetInt(285036)];

                // Opening total over BeginDate to EndDate; a cell of the result becomes
                // BeforeApArTotal when the row count exceeds a constant, otherwise a fallback
                // string is used.
                DataTable j = this.GetCmyingshou(ModelSerializer.GetUserIdentity(Model), Model.BeginDate, Model.EndDate, Model.BTypeID, StringTable.GetString(913));
                if (j.Rows.Count > IntConstants.GetInt(285040))
                {
                    BeforeApArTotal = j.Rows[IntConstants.GetInt(285044)][IntConstants.GetInt(285048)].ToString();
                }
                else
                {
                    BeforeApArTotal = StringTable.GetString(70850);
                }

                //期间欠款总额
                string p = ModelSerializer.GetUserIdentity(Model);
                // Convert.ToDateTime throws FormatException on text that is not a date, and with
                // no catch here the whole call fails.
                DateTime q = Convert.ToDateTime(Model.EndDate);
                // Shifts the end date by a constant number of days; the shifted date, formatted by
                // SingletonHolder0503.ToDateString, starts the second GetCmyingshou window, which
                // still ends at EndDate.
                q = InstanceHolder0702.AddDays(ref q, IntConstants.GetDouble(285052));
                j = this.GetCmyingshou(p, SingletonHolder0503.ToDateString(ref q), Model.EndDate, Model.BTypeID, StringTable.GetString(913));
                if (j.Rows.Count > IntConstants.GetInt(285060))
                {
                    SumApArTotal = j.Rows[IntConstants.GetInt(285064)][IntConstants.GetInt(285068)].ToString();
                }
                else
                {
                    SumApArTotal = StringTable.GetString(70850);
                }

                // Only the detail table is returned; the two totals reach the caller through the
                // ref strings.
                return dt1;
     
        }
        #endregion

    }
}
