/*
 * Builds SQLite query text for the phone report interface from fragments fetched by numeric key
 * from StringTable, splices escaped request values into it, and runs it through SqLiteHelper
 * against the database named in the request. GetStockAreaReport builds one shared WHERE prefix,
 * runs a variant query to fill its ref total, then returns the rows of the main query. GetTimes
 * reads one sync-time value, and IsAndits appends fragments in a fixed order around a bill number
 * and a remapped bill type.
 */
#pragma warning disable CS1591
#pragma warning disable IDE1006
using Model.JsonClass;
using Support;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {

        /// <summary>
        /// Returns the main query's rows; SumAuxUnitQty is only overwritten when the variant query
        /// yields at least two rows, otherwise the caller's value is kept.
        /// </summary>
        public override DataTable GetStockAreaReport(GetStockAreaReportRootObject m, ref string SumAuxUnitQty)
        {
            string WhereSql = string.Empty;
            string WhereStockSql = "";
            string legendIndex = string.Empty;
            string BillIndex = string.Empty;
            string AllWhere = string.Empty;

            string LogoutRepName = m.LogoutRepName;
            if (LogoutRepName == StringTable.GetString(913))
            {
                legendIndex = StringTable.GetString(5656056);
            }
            else if (LogoutRepName == StringTable.GetString(71442))
            {
                legendIndex = StringTable.GetString(4387927);
            }
            else if (LogoutRepName == StringTable.GetString(498496))
            {
                legendIndex = StringTable.GetString(5656095);
            }
            else if (LogoutRepName == StringTable.GetString(4345))
            {
                legendIndex = StringTable.GetString(4387989);
            }
            else if (LogoutRepName == StringTable.GetString(498601))
            {
                legendIndex = StringTable.GetString(5656138);
            }
            else if (LogoutRepName == StringTable.GetString(4109))
            {
                legendIndex = StringTable.GetString(4387956);
            }
            else
            {
                legendIndex = StringTable.GetString(5656181);
            }

            bool IsNewVersion = JudgmentAppversion(m.DbName, m.AppCode);
            // Stock-area narrowing applies only for one fixed app code on a version
            // JudgmentAppversion accepts; otherwise BillIndex and WhereStockSql stay empty until
            // the type filter is added.
            if (Operator.Equals(m.AppCode, StringTable.GetString(139170)) && IsNewVersion)
            {
                PrepareStockArea(m.DbName, m.AppCode);
                BillIndex = GetBillIndexWhere(KNum, StringTable.GetString(3813549), StringTable.GetString(5656220), m.AppCode);
                if (Operator.Equals(m.SpecialMonth, StringTable.GetString(913)))
                {
                    AllWhere = GetStockAreaIds(m.DbName, m.AppCode);
                    bool IsArea = HasStockArea(m.DbName);
                    if (IsArea)
                    {
                        // With areas present and a non-empty id list, the area filter takes over:
                        // BillIndex is cleared so only the area ids restrict the query.
                        if (!string.IsNullOrEmpty(AllWhere))
                        {
                            BillIndex = "";
                            WhereStockSql = StringTable.GetString(5656241) + AllWhere.Replace(StringTable.GetString(248), StringTable.GetString(190214)) + StringTable.GetString(148622);
                        }
                    }
                }
            }

            // m.STypeID is overwritten with the finished type condition, so the request no longer
            // holds the raw id after this call; single quotes are doubled before splicing.
            m.STypeID = GetTypeWhere(StringTable.GetString(4486556), (m.STypeID ?? "").Replace("'", "''"));
            WhereStockSql = WhereStockSql + m.STypeID;
            // BillIndex is joined into the format template itself, while the escaped StoreID fills
            // {0} and the combined stock conditions fill {1}.
            WhereSql = string.Format(StringTable.GetString(5656284) + BillIndex + StringTable.GetString(5662358), (m.StoreID ?? "").Replace("'", "''"), WhereStockSql);

            // Both commands share the same WHERE prefix and differ only in their closing fragment,
            // so the total and the returned rows cover the same filter.
            string TSqlCommand = WhereSql + StringTable.GetString(4138953);
            string VSqlCommand = WhereSql + string.Format(StringTable.GetString(5663586));

            DataTable VdataTable = SqLiteHelper.Fill(VSqlCommand, m.DbName);
            if (Converter.ToInt16(VdataTable.Rows.Count) > 1)
            {
                // The total comes from the second-to-last row, e.g. with 5 rows, index 3, and
                // passes through a decimal conversion before being turned back into text.
                SumAuxUnitQty = Converter.ToString(Converter.ToDecimalNoE(Converter.ToString(VdataTable.Rows[VdataTable.Rows.Count - 2]["AuxUnitQty"])));
            }
            return SqLiteHelper.Fill(TSqlCommand, m.DbName);
        }
		
		
		public override DataTable GetStockDetailReport(GetStockDetailReportRootObject m, ref string BeforeData)
        {
            return null;
        }
		/// <summary>
        /// 获取最后一次同步时间
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public override string GetTimes(string DbName)
        {
            // ExecuteScalar yields the first column of the first row of the system table,
            // converted to text.
            string SyncTime = Converter.ToString(SqLiteHelper.ExecuteScalar(string.Format("select USER_TIME from system"), DbName));
            // An empty result or "0" counts as never synced, and a fixed message is returned
            // instead of a time.
            if (string.IsNullOrEmpty(SyncTime) || SyncTime.Trim() == "0")
            {
                return "Ã»ÓÐ¼ÇÂ¼";
            }
            else
                return SyncTime;
        }
        #region
        public override DataTable GetVipCard(string DbName, string VipCardCode, string VipCardName,
           string VipCardPhone, string BeginDate, string EndDate, string STypeID_, string CardType,
           string CardZT, ref int count, int pageSize, int pageIndex)
        {
            throw new NotSupportedException();
        }
        public override DataTable GetVipCardConsumption(string DbName, string VipCardID, string LoginId,
            string BeginDate, string EndDate, ref int count, int pageSize, int pageIndex)
        {
            throw new NotSupportedException();
        }
        public override DataTable GetVipCardRecharge(string DbName, string VipCardCode,
            string LoginId, string StratDate, string EndDate, ref int count, int pageSize, int pageIndex)
        {

            throw new NotSupportedException();
        }
        /// <summary>
        /// 根据单号单据类型和客户判断本单是否可以被查看
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="STypeID_"></param>
        /// <param name="OperatorId"></param>
        /// <param name="BillNumberId"></param>
        /// <param name="BillIndexType"></param>
        /// <returns></returns>
        public override System.Data.DataTable IsAndits(string DbName, string STypeID_, string OperatorId, string BillNumberId, string BillIndexType)
        {
            StringBuilder str = new StringBuilder();
            #region 看单程序权限修改注释           
            string OperatorJoin = string.Empty;
            // Types "20" and "0" are swapped for other fixed codes before escaping, so the mapped
            // code, not the incoming number, reaches the SQL.
            if (Operator.Equals(Converter.ToString(BillIndexType), "20"))
            {
                BillIndexType = "Ÿ§";
            }
            if (Operator.Equals(Converter.ToString(BillIndexType), "0"))
            {
                BillIndexType = "У¿";
            }
            // Only type "10" adds a left join to PlusProvider; for other types OperatorJoin stays
            // empty and the surrounding fragments meet directly.
            if (Operator.Equals(Converter.ToString(BillIndexType), "10"))
            {
                OperatorJoin = @" left JOIN PlusProvider D ON A.Cs3='采购' WHERE 1=1";
            }
            str.Append(StringTable.GetString(5672371));
            str.Append(StringTable.GetString(5672581));
            #endregion                       
            // Bill number and bill type are the only values spliced in, each with single quotes
            // doubled; the fragments must be appended in this order to form one statement.
            str.Append(StringTable.GetString(5672815) + (BillNumberId ?? "").Replace("'", "''") + StringTable.GetString(5672858) + (BillIndexType ?? "").Replace("'", "''") + StringTable.GetString(5672899));
            str.Append(StringTable.GetString(14143));
            str.Append(StringTable.GetString(5672996) + OperatorJoin + StringTable.GetString(5673150));
            str.Append(StringTable.GetString(5673197));
            str.Append(StringTable.GetString(5673391));
            DataTable TData = SqLiteHelper.Fill(str.ToString(), DbName);
            return TData;
        }
        #endregion
    }
}
