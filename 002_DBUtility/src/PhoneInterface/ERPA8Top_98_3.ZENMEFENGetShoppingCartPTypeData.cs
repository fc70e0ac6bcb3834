/*
 * Three phone-interface queries on one partial class build SQL text from string-table templates,
 * run it against the database helper for the request's store, and return a DataTable. The
 * shopping-cart query binds its inputs as SqlParameters, reports status through ResCode and
 * ResMessage, and logs any exception instead of throwing. The bill-body and AP/AR report queries
 * splice request values, escaped with EscapeSqlText, into a filter string and leave ResCode and
 * ResMessage untouched. The report also fills two balance totals through ref strings by calling
 * StaticHolder085.GetBalance twice.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Model;
using BaseHash;
using Support;
namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// On an early lookup miss or an exception the method returns whatever dt holds at that
        /// point, so callers must check ResCode rather than rely on the table being empty.
        /// </summary>
        public override DataTable ZENMEFENGetShoppingCartPTypeData(ShoppingClassModel.ZENMEFENGetShoppingCartPTypeDataReqData Model, ref string ResCode, ref string ResMessage)
        {
            DataTable dt = new DataTable();

            try
            {
                StringBuilder sbSql = new StringBuilder();
                string Category = "";
                string TranType = "";
                string cla3_Name = DefaultHolder28.GetClassName(this, ModelSerializer.GetStoreId(Model));
                string strSO = StringTable.GetString(913);
                string clarowid = Model.GraspKTypeID;
                // ResolveWarehouse may replace both clarowid and strSO by reference, and only
                // those resolved values reach the Category text; the parameter bound later still
                // uses the raw Model.GraspKTypeID.
                DefaultHolder100.ResolveWarehouse(this, ModelSerializer.GetStoreId(Model), ref clarowid, ref strSO);

                string cmClarowid = SelfHolder141.GetClassRowId(this, ModelSerializer.GetStoreId(Model), LanternForge.GetFormId(Model));
                // Each branch must set both TranType and Category, because both are merged
                // afterwards into the same outer template.
                if (string.Equals(Model.PriceRule, StringTable.GetString(5043482)))
                {
                    Category = string.Format(StringTable.GetString(5043503), clarowid, strSO, cmClarowid);
                    TranType = StringTable.GetString(5043785);
                }
                else
                {
                    string cus_TmTyp = StringTable.GetString(4127097);
                    if (string.Equals(Token129.GetQueryFilter(Model), StringTable.GetString(4127136)))
                    {
                        sbSql.AppendFormat(StringTable.GetString(5043900), Token129.GetQueryFilter(Model));
                        dt = IrisLodge.QueryTable(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetStoreId(Model)), sbSql.ToString());
                        // If the lookup returns no more rows than the IntConstants threshold, the
                        // method stops with the same ResCode the catch block uses and returns the
                        // lookup table as it is.
                        if (dt.Rows.Count > IntConstants.GetInt(258636))
                        {
                            // cus_TmTyp is read from one cell of the lookup result and is then
                            // written into three slots of the Form array.
                            cus_TmTyp = dt.Rows[IntConstants.GetInt(258640)][StringTable.GetString(229531)].ToString();
                        }
                        else
                        {
                            ResCode = StringTable.GetString(70850);
                            ResMessage = StringTable.GetString(5044174);
                            return dt;
                        }
                    }
                    Category = string.Format(StringTable.GetString(5044189), ObjectArrayFactory.CreateArray(IntConstants.GetInt(258644)));
                    // TranType is the concatenation of the eight Form slots, which alternate fixed
                    // string-table pieces with cus_TmTyp.
                    string[] Form = StringArrayFactory.CreateArray(IntConstants.GetInt(258648));
                    Form[IntConstants.GetInt(258652)] = StringTable.GetString(5044671);
                    Form[IntConstants.GetInt(258656)] = cus_TmTyp;
                    Form[IntConstants.GetInt(258660)] = StringTable.GetString(5044712);
                    Form[IntConstants.GetInt(258664)] = cus_TmTyp;
                    Form[IntConstants.GetInt(258668)] = StringTable.GetString(5044763);
                    Form[IntConstants.GetInt(258672)] = cus_TmTyp;
                    Form[IntConstants.GetInt(258676)] = StringTable.GetString(5044846);
                    TranType = string.Concat(Form);
                    // sbSql may still hold the lookup query at this point; without clearing it,
                    // the final query would be appended after that text.
                    sbSql.Clear();
                }
                sbSql.AppendFormat(StringTable.GetString(5044921), TranType, Category);
                TranType = sbSql.ToString();
                // A second formatted fragment is appended after the merged query, so the executed
                // text is the outer template followed by this tail.
                TranType = SingletonHolder0104.Concat(TranType, string.Format(StringTable.GetString(5048633), ObjectArrayFactory.CreateArray(IntConstants.GetInt(258680))));
                // Six values are bound: the form id, the raw GraspKTypeID, the page size, the
                // query filter, the cart type and the class name read at the start of the method.
                SqlParameter[] parms = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(258684));
                parms[IntConstants.GetInt(258688)] = new SqlParameter(StringTable.GetString(5031736), LanternForge.GetFormId(Model));
                parms[IntConstants.GetInt(258692)] = new SqlParameter(StringTable.GetString(4378308), Model.GraspKTypeID);
                parms[IntConstants.GetInt(258696)] = new SqlParameter(StringTable.GetString(4378325), JuniperQuarry.GetPageSize(Model));
                parms[IntConstants.GetInt(258700)] = new SqlParameter(StringTable.GetString(5048829), Token129.GetQueryFilter(Model));
                parms[IntConstants.GetInt(258704)] = new SqlParameter(StringTable.GetString(5048850), Model.CartType);
                parms[IntConstants.GetInt(258708)] = new SqlParameter(StringTable.GetString(5048869), cla3_Name);
                dt = QueryExecutor.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetStoreId(Model)), TranType, parms).Tables[IntConstants.GetInt(258712)];
                // On success ResCode takes the same string-table entry that seeded strSO, and
                // ResMessage keeps the value the caller passed in.
                ResCode = StringTable.GetString(913);
            }
            catch (Exception err)
            {
                ResCode = StringTable.GetString(70850);
                ResMessage = StringTable.GetString(4095800);
                // The log entry joins the serialized request model with the exception message, and
                // dt is then returned unchanged.
                Holder031.WriteLog(SingletonHolder28.AppendCondition(StringTable.GetString(5007711), SingletonHolder0212.ToText(Model), StringTable.GetString(5048878), err.Message));
            }
            return dt;
        }
        public override DataTable ZENMEFENGetOrderOfBillBody(OrderClassModel.ZENMEFENGetOrderOfBillBody Model, ref string ResCode, ref string ResMessage)
        {
            // strSO comes from the same class-name lookup that gives cla3_Name in the cart query
            // and fills the second slot of the SQL template.
            string strSO = DefaultHolder28.GetClassName(this, ModelSerializer.GetStoreId(Model));
            string YflatHouses = StringTable.GetString(735638);
            // The BillID clause is appended only when the emptiness flag (1 for null or empty,
            // otherwise 0) equals the IntConstants value.
            if ((string.IsNullOrEmpty(Model.BillID) ? 1 : 0) == IntConstants.GetInt(258716))
            {
                YflatHouses = SingletonHolder28.AppendCondition(YflatHouses, StringTable.GetString(5048957), EscapeSqlText(Model.BillID), StringTable.GetString(1928));
            }
            string sql = string.Format(StringTable.GetString(5049002), YflatHouses, strSO);
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetStoreId(Model)), sql.ToString()).Tables[IntConstants.GetInt(258720)];
            return dt;
        }
        public override DataTable ZENMEFENGetAPARCheckReport(GetAPARStrModel.ZENMEFENGetAPARCheckReport Model, ref string ResCode, ref string ResMessage, ref string BeforeApArTotal, ref string SumApArTotal)
        {
            // WarehouseIDs gathers every filter clause for the report, not only warehouse ids.
            string WarehouseIDs = "";
            // When BeginDate is empty, the IntConstants value alone decides; otherwise the EndDate
            // emptiness flag is compared with a second constant, and a nonzero outcome appends the
            // escaped date range.
            if ((string.IsNullOrEmpty(Model.BeginDate) ? IntConstants.GetInt(258728) : ((string.IsNullOrEmpty(Model.EndDate) ? 1 : 0) == IntConstants.GetInt(258724) ? 1 : 0)) != 0)
            {
                string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(258732));
                parts[IntConstants.GetInt(258736)] = WarehouseIDs;
                parts[IntConstants.GetInt(258740)] = StringTable.GetString(5051482);
                parts[IntConstants.GetInt(258744)] = EscapeSqlText(Model.BeginDate);
                parts[IntConstants.GetInt(258748)] = StringTable.GetString(5051577);
                parts[IntConstants.GetInt(258752)] = EscapeSqlText(Model.EndDate);
                parts[IntConstants.GetInt(258756)] = StringTable.GetString(7386);
                WarehouseIDs = string.Concat(parts);
            }
            if ((string.IsNullOrEmpty(Model.BTypeID) ? 1 : 0) == IntConstants.GetInt(258760))
            {
                WarehouseIDs = SingletonHolder28.AppendCondition(WarehouseIDs, StringTable.GetString(5051676), EscapeSqlText(Model.BTypeID), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0155.GetWarehouseId(Model)) ? 1 : 0) == IntConstants.GetInt(258764))
            {
                WarehouseIDs = SingletonHolder28.AppendCondition(WarehouseIDs, StringTable.GetString(5051725), EscapeSqlText(SingletonHolder0155.GetWarehouseId(Model)), StringTable.GetString(7386));
            }
            // BillGatherStatus selects at most one of three fixed clauses; any other value,
            // including null, adds none.
            if (string.Equals(Model.BillGatherStatus, StringTable.GetString(913)))
            {
                WarehouseIDs = SingletonHolder0104.Concat(WarehouseIDs, StringTable.GetString(5051776));
            }
            else if (string.Equals(Model.BillGatherStatus, StringTable.GetString(71442)))
            {
                WarehouseIDs = SingletonHolder0104.Concat(WarehouseIDs, StringTable.GetString(5051873));
            }
            else if (string.Equals(Model.BillGatherStatus, StringTable.GetString(498496)))
            {
                WarehouseIDs = SingletonHolder0104.Concat(WarehouseIDs, StringTable.GetString(5052149));
            }
            // strSelect, derived from the store and the user id, is appended as returned without
            // EscapeSqlText and is also passed to both balance lookups.
            string strSelect = BasePhoneInterface.GetZENMEFENStypeID(ModelSerializer.GetStoreId(Model), Model.ZENMEFENUserID);
            WarehouseIDs = SingletonHolder28.AppendCondition(WarehouseIDs, StringTable.GetString(5052369), strSelect, StringTable.GetString(1928));
            string Sql = string.Format(StringTable.GetString(5052406), WarehouseIDs);
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetStoreId(Model)), Sql.ToString()).Tables[IntConstants.GetInt(258768)];
            // The opening balance is taken at BeginDate and turned into text for BeforeApArTotal.
            decimal balance = StaticHolder085.GetBalance(this, ModelSerializer.GetStoreId(Model), Model.BeginDate, Model.BTypeID, strSelect);
            BeforeApArTotal = InstanceHolder1382.ToText(ref balance);
            string storeId = ModelSerializer.GetStoreId(Model);
            // Convert.ToDateTime gives DateTime.MinValue for a null EndDate and throws
            // FormatException on unparseable text, and that exception is not caught here.
            DateTime endDate = Convert.ToDateTime(Model.EndDate);
            // The closing balance is taken at EndDate shifted by the IntConstants day offset,
            // converted back to text for GetBalance.
            endDate = InstanceHolder0702.AddDays(ref endDate, IntConstants.GetDouble(258772));
            balance = StaticHolder085.GetBalance(this, storeId, SingletonHolder0503.ToText(ref endDate), Model.BTypeID, strSelect);
            SumApArTotal = InstanceHolder1382.ToText(ref balance);
            return dt;
        }
    }
}
