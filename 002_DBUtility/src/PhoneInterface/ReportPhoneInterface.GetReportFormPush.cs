/*
 * Builds mobile report data for one named database: a daily push summary, an audit check for a
 * bill type, and an employee sale and collection report with summed totals. Each method gets its
 * connection from the database name through Util.OpenSql. It then runs formatted SQL, a stored
 * procedure or a helper query, and returns strings or DataTables. The push summary calls
 * GetStockReport from this class for its stock figures. The red-reversal entry only throws.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using Model;
using Model.JsonClass;
namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {

        public override ReportFrmPushData GetReportFormPush(string DbName, string LoginID, string Date)
        {
            #region 校验日期格式
            DateTime modelDate;
            // If Date fails to parse, it is replaced with the server's current date in yyyyMMdd
            // form. A parseable Date is passed on exactly as given, because the queries below
            // embed the Date text, not modelDate.
            try
            {
                modelDate = DateTime.Parse(Date);
            }
            catch (Exception ex)
            {
                DateTime dtNowDate = DateTimeOpt.GetServerNowDateTime();
                Date = dtNowDate.ToString("yyyyMMdd");
            }
            #endregion
            ReportFrmPushData pushData = new ReportFrmPushData();
            // Sums rows of BTypeID 781 whose HappenDate is on the same calendar day as Date, since
            // datediff in days is 0. An aggregate without GROUP BY returns exactly one row, and
            // isnull turns an empty day into 0, so Rows[0] exists.
            DataTable SaleData = DbHelperSQL.Query(DBUtility.Util.OpenSql(DbName), string.Format("select isnull(sum(a.smilingFaceTotal),0) as smilingFaceTotal,isnull(sum(ZeroTotal),0) ZeroTotal,isnull(sum(LostProfitTotal),0) LostProfitTotal,isnull(sum(LossTotal),0) LossTotal  from v_AccReportFormData_SMFSaleDetail as a left join jf_customerInfo as b on a.supplierid=b.customerid where a.BTypeID = 781 and datediff(d,'{0}',HappenDate)=0", Date)).Tables[0];
            pushData.SaleTotal = SaleData.Rows[0]["smilingFaceTotal"].ToString();
            pushData.SaleZeroTotal = SaleData.Rows[0]["ZeroTotal"].ToString();
            pushData.SaleReduceTotal = SaleData.Rows[0]["ZeroTotal"].ToString();
            pushData.SaleLostProfitTotal = SaleData.Rows[0]["LostProfitTotal"].ToString();
            pushData.SaleLossTotal = SaleData.Rows[0]["LossTotal"].ToString();

            // Same single-row aggregate for BTypeID 782; three of its four sums are copied into
            // the result.
            DataTable PurchaseData = DbHelperSQL.Query(DBUtility.Util.OpenSql(DbName), string.Format("select isnull(sum(a.smilingFaceTotal),0) as smilingFaceTotal,isnull(sum(ZeroTotal),0) ZeroTotal,isnull(sum(LostProfitTotal),0) LostProfitTotal,isnull(sum(LossTotal),0) LossTotal  from v_AccReportFormData_SMFSaleDetail as a left join jf_customerInfo as b on a.supplierid=b.customerid where a.BTypeID = 782 and datediff(d,'{0}',HappenDate)=0", Date)).Tables[0];
            pushData.PurchaseTotal = PurchaseData.Rows[0]["smilingFaceTotal"].ToString();
            pushData.PurchaseZeroTotal = PurchaseData.Rows[0]["ZeroTotal"].ToString();
            pushData.PurchaseLossTotal = PurchaseData.Rows[0]["LossTotal"].ToString();

            string stockQty = "0";
            string stockTotal = "0";
            DataTable StockData = T.BLL.CoreBLL.GetDataTable();
            GetStockReportRootObject stockModel = new GetStockReportRootObject();
            stockModel.DbName = DbName;
            // The stockMsgType and stockDetail values filled by GetStockReport are not read
            // afterwards.
            stockModel.QueryType = "1";
            stockModel.LoginID = LoginID;
            string stockMsgType = "";
            string stockDetail = "";
            StockData = GetStockReport(stockModel, ref stockMsgType, ref stockDetail);
            // Compute sums the Qty and Total columns over all rows; with no rows, the "0" defaults
            // stay.
            if (T.C.DalOpt.FormatStrToInt(StockData.Rows.Count) > 0)
            {
                stockQty = StockData.Compute("sum(Qty)", "").ToString();
                stockTotal = StockData.Compute("sum(Total)", "").ToString();
            }
            // A sum over only null values comes back as DBNull, whose ToString is empty, so the
            // empty string is mapped back to "0".
            pushData.StockQty = string.IsNullOrEmpty(stockQty) ? "0" : stockQty;
            pushData.StockTotal = string.IsNullOrEmpty(stockTotal) ? "0" : stockTotal;

            // Adds the cash and bank sums of status-1 records of operation type 501 created on
            // Date. There is no outer isnull here, so a day with no matching records gives NULL
            // and PayTotal becomes an empty string.
            DataTable PayData = DbHelperSQL.Query(DBUtility.Util.OpenSql(DbName), string.Format("select SUM(isnull(a.Cash,0))+SUM(isnull(a.Bank,0)) PayTotal FROM jcfg_cashRecords a LEFT JOIN jf_customerInfo b ON a.CustomerID=b.customerID WHERE DATEDIFF(d,'{0}',CreateDate_Cash)=0 AND a.Status = 1 AND a.OperationTypeID!=502 and a.OperationTypeID = 501", Date)).Tables[0];
            pushData.PayTotal = PayData.Rows[0]["PayTotal"].ToString();
            pushData.PayAmount = PayData.Rows[0]["PayTotal"].ToString();

            // Receivable and payable totals are fixed at "0"; no query fills them.
            string receivableTotal = "0";
            string payableTotal = "0";
            pushData.ReceivableTotal = string.IsNullOrEmpty(receivableTotal) ? "0" : receivableTotal;
            pushData.PayableTotal = string.IsNullOrEmpty(payableTotal) ? "0" : payableTotal;
            return pushData;
        }

        /// <summary>
        /// Type "8" returns true only when no rows match the bill-code filter; any other type
        /// returns true only when at least one row matches. For example, type "3" with two rows
        /// gives true, while type "8" with two rows gives false.
        /// </summary>
        public override bool IsAudit(string DbName, string Billtype)
        {
            DataTable dt = T.BLL.CoreBLL.GetDataTable();
            string where = CommBLL.BillCodeWhere(Billtype, "and");
            dt = DBUtility.clsCoreBLL.QueryDataTable(DBUtility.Util.OpenSql(DbName), where, dt);
            if (T.C.DalOpt.FormatStrToInt(dt.Rows.Count) > 0)
                return Billtype != "8";
            else
                return Billtype == "8";
        }

        public override DataTable GetEmpSaleCollectionReport(EmpSaleCollectionReportModel escrm, ref string SumSaleTotal, ref string SumCollectionTotal, ref string SumARTotal)
        {
            DataTable dt = T.BLL.CoreBLL.GetDataTable();
            try
            {
                IDataParameter[] parameters = new IDataParameter[8];
                parameters[0] = new SqlParameter("@vStartDate", escrm.StartDate);
                parameters[1] = new SqlParameter("@vEndDate", escrm.EndDate);
                parameters[2] = new SqlParameter("@vProvinceID", escrm.ProvinceID);
                parameters[3] = new SqlParameter("@vSpliterID", escrm.SpliterID);
                parameters[4] = new SqlParameter("@vShopID", escrm.ShopID);
                parameters[5] = new SqlParameter("@vPersonnelID", escrm.PersonnelID);
                parameters[6] = new SqlParameter("@vProvinceManagerID", escrm.ProvinceManagerID);
                // EmployeeGroup "0" is sent as "1"; any other value is sent as an empty string.
                parameters[7] = new SqlParameter("@vEmployeeGroup", escrm.EmployeeGroup == "0" ? "1" : "");
                dt = DbHelperSQL.RunProcedure(DBUtility.Util.OpenSql(escrm.DbName), "R_ITF_GetEmpSaleCollectionMonth", parameters, dt);

                decimal SaleTotal = 0, ARTotal = 0, Collection = 0;
                Common.DecimalOpt.Decimel0(ref SaleTotal);
                Common.DecimalOpt.Decimel0(ref ARTotal);
                Common.DecimalOpt.Decimel0(ref Collection);

                if (T.C.DalOpt.FormatStrToInt(dt.Rows.Count) > 0)
                {
                    // Accumulates each row's SaleTotal, ARTotal and CashTotal, where CashTotal
                    // feeds the collection sum. Two rows with SaleTotal 100 and 50 give
                    // SumSaleTotal "150".
                    for (int i = 0; i < T.C.DalOpt.FormatStrToInt(dt.Rows.Count); i++)
                    {
                        SaleTotal += Common.DecimalOpt.DecimelOpt(dt.Rows[i]["SaleTotal"].ToString());
                        ARTotal += Common.DecimalOpt.DecimelOpt(dt.Rows[i]["ARTotal"].ToString());
                        Collection += Common.DecimalOpt.DecimelOpt(dt.Rows[i]["CashTotal"].ToString());
                    }
                }
                SumSaleTotal = SaleTotal.ToString();
                SumARTotal = ARTotal.ToString();
                SumCollectionTotal = Collection.ToString();
                return dt;
            }
            catch (Exception ex)
            {
                // Any exception returns an empty table and leaves the ref totals as the caller
                // passed them, since those are assigned only after the loop.
                return T.BLL.CoreBLL.GetDataTable();
            }
        }

        public override void GraspBillRedAccount(GraspBillRedAccountModel gbram, ref string Success, ref string MsgType, ref string Detail)
        {
            // Every call throws, so callers get no result or ref values from this override.
            throw new Exception("不支持红冲功能");
        }
    }
}
