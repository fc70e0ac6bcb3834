/*
 * Builds the figures for a pushed report summary, checks whether a bill type needs auditing, and
 * totals a delivery-staff sales and collection report. GetReportFormPush runs three stored
 * procedures with the request date and reuses GetStockReport for stock figures, putting the
 * results into one ReportFrmPushData. IsAudit reads the bill-type settings table of the named
 * database. GetEmpSaleCollectionReport runs a stored procedure and returns its rows, with totals
 * passed back through ref strings.
 */
using Model.JsonClass;
using Support;
using System;
using System.Data;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// 获取报表推送信息
        /// </summary>
        public override ReportFrmPushData GetReportFormPush(string DbName, string LoginID, string Date)
        {
            // A date string that cannot be converted is replaced with today's date in yyyy-MM-dd
            // form, so the procedures below always receive a convertible date.
            try
            {
                DateTime S = Convert.ToDateTime(Date);
            }
            catch (Exception)
            {
                DateTime sj = System.DateTime.Now;
                Date = sj.ToString("yyyy-MM-dd");
            }
            ReportFrmPushData result = new ReportFrmPushData();

            //销售额
            string saleSql = string.Format("exec GetPushSaleSum '{0}'", Date);
            DataTable saleDt = SQLHelp.GetDbHelper(DbName).ExecuteDataSet(saleSql).Tables[0];
            // With no sales row, every sales figure falls back to "0.00".
            if (saleDt.Rows.Count > 0)
            {
                result.TodaySale = saleDt.Rows[0]["Today"].ToString();
                result.YesterdaySale = saleDt.Rows[0]["Yesterday"].ToString();
                result.CYearSale = saleDt.Rows[0]["Year"].ToString();
                result.CMonthSale = saleDt.Rows[0]["Month"].ToString();
                result.CWeekSale = saleDt.Rows[0]["Week"].ToString();
            }
            else
            {
                result.TodaySale = "0.00";
                result.YesterdaySale = "0.00";
                result.CYearSale = "0.00";
                result.CMonthSale = "0.00";
                result.CWeekSale = "0.00";
            }

            //收款额
            string collectionSql = string.Format("exec GetPushCollectionSum '{0}'", Date);
            DataTable collectionDt = SQLHelp.GetDbHelper(DbName).ExecuteDataSet(collectionSql).Tables[0];
            // Unlike the sales block, this reads row 0 without a row-count check, so the procedure
            // must return at least one row.
            result.TodayCollection = collectionDt.Rows[0]["Today"].ToString();
            result.YesterdayCollection = collectionDt.Rows[0]["Yesterday"].ToString();
            result.CMonthCollection = collectionDt.Rows[0]["Month"].ToString();

            //库存
            string stockQty = "0.00";
            string stockTotal = "0.00";
            DataTable stockDt = new DataTable();
            GetStockReportRootObject stockRoot = new GetStockReportRootObject();
            stockRoot.DbName = DbName;
            stockRoot.ParID = "00000";
            stockRoot.LoginID = LoginID;
            string sumQty = "";
            string sumTotal = "";
            // The sumQty and sumTotal outputs are not used here. The stock totals are summed again
            // from the returned rows.
            stockDt = GetStockReport(stockRoot, ref sumQty, ref sumTotal);
            if (stockDt.Rows.Count > 0)
            {
                // Compute gives DBNull when every Qty or Total is null, and that prints as an
                // empty string. The IsNullOrEmpty checks below turn it into "0.00".
                stockQty = stockDt.Compute("sum(Qty)", "").ToString();
                stockTotal = stockDt.Compute("sum(Total)", "").ToString();
            }
            result.StockQty = string.IsNullOrEmpty(stockQty) ? "0.00" : stockQty;
            result.StockTotal = string.IsNullOrEmpty(stockTotal) ? "0.00" : stockTotal;

            //应收应付
            string arApSql = string.Format("exec GetPushArApSum '{0}'", Date);
            DataTable arApDt = SQLHelp.GetDbHelper(DbName).ExecuteDataSet(arApSql).Tables[0];
            result.ARTotal = arApDt.Rows[0]["ARTotal"].ToString();
            result.APTotal = arApDt.Rows[0]["APTotal"].ToString();
            // Expense and income totals are always reported as "0.00" by this method.
            result.ExpenseTotal = "0.00";
            result.IncomeTotal = "0.00";
            return result;
        }

        /// <summary>
        /// 判断是否需要审核（审核为后台开关控制）
        /// </summary>
        public override bool IsAudit(string DbName, string Billtype)
        {
            DataTable dt = new DataTable();
            // Any ']' in the database name is doubled so that the bracketed name stays one
            // identifier. For example, "a]b" becomes "[a]]b]..S_StypeSet".
            string S_StypeSet = "[" + (DbName ?? string.Empty).Replace("]", "]]") + "]..S_StypeSet";
            string filter = StringSqlHelper.AddFilter("SetType", Billtype, "isAuto=0");
            dt = SQLHelp.ExecuteDataTable(DbName, S_StypeSet, filter);
            // Any row matching the bill type with isAuto=0 means the bill needs auditing.
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 获取送货员销售、收款统计报表
        /// </summary>
        public override DataTable GetEmpSaleCollectionReport(EmpSaleCollectionReportModel escrm, ref string SumSaleTotal, ref string SumCollectionTotal, ref string SumARTotal)
        {
            DataTable dt = new DataTable();
            IDataParameter[] paras = new IDataParameter[7];
            paras[0] = SQLHelp.GetPara("ViptypeID", escrm.ViptypeID);
            paras[1] = SQLHelp.GetPara("beginDate", escrm.beginDate);
            paras[2] = SQLHelp.GetPara("endDate", escrm.endDate);
            paras[3] = SQLHelp.GetPara("BeginShopper", escrm.BeginShopper);
            paras[4] = SQLHelp.GetPara("EndShopper", escrm.EndShopper);
            paras[5] = SQLHelp.GetPara("sType", escrm.sType);
            // The shopper parameter is "" when a shopper list is given and "All" when Shoppers is
            // empty.
            paras[6] = SQLHelp.GetPara("shopper", escrm.Shoppers != "" ? "" : "All");
            dt = SQLHelp.GetDbHelper(escrm.DbName).ExecuteProcedureReturnDataTable("GetSaleCollectionEmp", paras, dt);
            decimal SumAR = 0;
            decimal SumColletion = 0;
            decimal SumSale = 0;
            if (dt.Rows.Count > 0)
            {
                // An ErrMsg column marks a procedure error. The empty table is returned before the
                // ref totals are assigned, so callers keep their own values.
                if (dt.Columns.Contains("ErrMsg"))
                {
                    return DataTableHolder.Empty;
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    SumAR = SumAR + FormatHelper.TypeToDecimal(dt.Rows[i]["ExcessAR"].ToString());
                    // Collections count cash collected plus receivable balance received. For
                    // example, a row with CollectionTotal 100 and ReceivingARBalance 20 adds 120.
                    SumColletion = SumColletion + (FormatHelper.TypeToDecimal(dt.Rows[i]["CollectionTotal"].ToString()) + FormatHelper.TypeToDecimal(dt.Rows[i]["ReceivingARBalance"].ToString()));
                    SumSale = SumSale + FormatHelper.TypeToDecimal(dt.Rows[i]["SaleTotal"].ToString());
                }
            }
            SumARTotal = SumAR.ToString();
            SumSaleTotal = SumSale.ToString();
            SumCollectionTotal = SumColletion.ToString();
            return dt;
        }
    }
}
