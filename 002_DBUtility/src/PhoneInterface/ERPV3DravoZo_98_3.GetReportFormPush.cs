/*
 * Builds mobile report data for one database flavour by overriding three base-class methods, and
 * each one reaches the database through GetDbHelper(DbName). GetReportFormPush runs three
 * date-keyed SQL queries and a login-scoped stock query, and copies first-row values into one
 * ReportFrmPushData. IsAudit reports whether a lookup for a bill type returns any rows.
 * GetEmpSaleCollectionReport runs a stored procedure and also returns column sums through its ref
 * arguments.
 */
using Model.JsonClass;
using Support;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DBUtility.PhoneInterface
{
   internal partial class ERPV3DravoZo_98_3:BasePhoneInterface
    {
        #region 销售单位库存日期汇总表
        /// <summary>
        /// 获取销售汇总表
        /// </summary>
        public override ReportFrmPushData GetReportFormPush(string DbName, string LoginID, string Date)
        {
            // Date is only validated here; if ParseDate throws, Date is replaced with the current
            // date, formatted with a pattern taken from StringTable.
            try
            {
                DateTime dt = type_convert.ParseDate(Date);
            }
            catch (Exception)
            {
                DateTime dt = DateTime.Now;
                Date = dt.ToString(StringTable.GetString(29762));
            }

            ReportFrmPushData res = new ReportFrmPushData();
            // The SQL text comes from ToolGetSqlManage by key with Date filled in, and only the
            // first row of the first table is read. If the result is empty, Rows[0] throws, and
            // nothing in this method catches it.
            string empSql = ToolGetSqlManage.GetSql("ERP3704019", Date);

            DataTable empTable = GetDbHelper(DbName).ExecuteDataSet(empSql).Tables[0];
            res.SaleEmpName = empTable.Rows[0][StringTable.GetString(4457033)].ToString();
            res.SaleTotal = empTable.Rows[0][StringTable.GetString(4457048)].ToString();
            res.CollectionTotal = empTable.Rows[0][StringTable.GetString(4457048)].ToString();
            res.ARTotal = empTable.Rows[0][StringTable.GetString(4457061)].ToString();
            res.ReportDate = empTable.Rows[0][StringTable.GetString(4457074)].ToString();

            string billSql = ToolGetSqlManage.GetSql("ERPV3_98_1703210002", Date);
            DataTable dtBill = GetDbHelper(DbName).ExecuteDataSet(billSql).Tables[0];
            res.BillEmpName = dtBill.Rows[0][StringTable.GetString(4457033)].ToString();
            res.BillSaleTotal = dtBill.Rows[0][StringTable.GetString(4457048)].ToString();
            res.BillCount = dtBill.Rows[0][StringTable.GetString(4458949)].ToString();

            // Stock figures stay empty strings unless the data-authorisation query below returns
            // at least one row.
            string stockQty = "";
            string stockAmount = "";
            string GetStockReportR3 = "R3_a_SaleMgr_GetStockReport";
            GetStockReportRootObject sr = new GetStockReportRootObject();//库存统计
            sr.DbName = DbName;
            sr.InterfaceName = GetStockReportR3;
            sr.LoginID = LoginID;
            string p1 = "";
            string p2 = "";
            // The request object carries the database, interface name and login, so the returned
            // table holds only the stock rows this login may see.
            DataTable dtAuth = peopleEmp.CheckLoginDataAuth(this, sr, ref p1, ref p2);
            if (dtAuth.Rows.Count > 0)
            {
                // An empty filter string makes Compute evaluate the aggregate expression over
                // every row of the table.
                stockQty = dtAuth.Compute(StringTable.GetString(4458962), "").ToString();
                stockAmount = dtAuth.Compute(StringTable.GetString(4458979), "").ToString();
            }
            res.StockQty = string.IsNullOrEmpty(stockQty) ? "" : stockQty;
            res.StockAmount = string.IsNullOrEmpty(stockAmount) ? "" : stockAmount;

            // This is the third date-keyed query, and like the first two it reads only row 0.
            DataTable dtStockBill = GetDbHelper(DbName).ExecuteDataSet(ToolGetSqlManage.GetSql("GetStaSaleStockList20200831", Date)).Tables[0];
            res.StockSaleTotal = dtStockBill.Rows[0][StringTable.GetString(4464946)].ToString();
            res.StockTotal = dtStockBill.Rows[0][StringTable.GetString(4464969)].ToString();

            string db1Name = "";
            string db2Name = "";
            res.Db1Name = (string.IsNullOrEmpty(db1Name)  ? "" : db1Name);
            res.Db2Name = (string.IsNullOrEmpty(db2Name) ? "" : db2Name);

            return res;

        }
        #endregion

        public override bool IsAudit(string DbName, string Billtype)
        {
            DataTable dt = new DataTable();
            // A null Billtype becomes an empty string, and each single quote is doubled so the
            // value stays inside the SQL string literal, for example O'K becomes O''K.
            string sql = StringTable.GetString(4407581) + (Billtype ?? "").Replace("'", "''") + StringTable.GetString(4407674);
            dt = GetDbHelper(DbName).ExecuteDataTable(sql, dt);
            // Any returned row counts as true, regardless of its contents.
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override DataTable GetEmpSaleCollectionReport(EmpSaleCollectionReportModel escrm, ref string SumSaleTotal, ref string SumCollectionTotal, ref string SumARTotal)
        {
            DataTable dt = new DataTable();
            try
            {
                // The eight parameters are passed in a fixed order with names from StringTable.
                // Slot 5 always gets a constant. Slot 7 gets a StringTable value only when StaIDs
                // is empty and gets an empty string otherwise.
                IDataParameter[] parameters = new IDataParameter[8];
                parameters[0] = new SqlParameter(StringTable.GetString(4436347), escrm.LoginID);
                parameters[1] = new SqlParameter(StringTable.GetString(4139665), escrm.BeginDate);
                parameters[2] = new SqlParameter(StringTable.GetString(4139686), escrm.EndDate);
                parameters[3] = new SqlParameter(StringTable.GetString(4436364), escrm.EmpIDs);
                parameters[4] = new SqlParameter(StringTable.GetString(4436383), escrm.DepIDs);
                parameters[5] = new SqlParameter(StringTable.GetString(4436402), StringTable.GetString(139170));
                parameters[6] = new SqlParameter(StringTable.GetString(4436421), escrm.CusIDs);
                parameters[7] = new SqlParameter(StringTable.GetString(4436442), escrm.StaIDs == "" ? StringTable.GetString(4388096) : "");
                dt = GetDbHelper(escrm.DbName).RunProcedure(StringTable.GetString(4436461), parameters, dt);

                decimal saleTotal = 0;
                decimal arTotal = 0;
                decimal collectionTotal = 0;
                if (dt.Rows.Count > 0)
                {
                    // Each row adds to three running sums, and the collection sum takes two
                    // columns per row. For example, rows with (10, 5) and (3, 2) give 20.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Convert.ToDecimal throws on an empty or non-numeric cell, which sends
                        // control to the catch block before the ref sums are assigned.
                        saleTotal += Convert.ToDecimal(dt.Rows[i][StringTable.GetString(4436538)].ToString());
                        collectionTotal += Convert.ToDecimal(dt.Rows[i][StringTable.GetString(4436557)].ToString()) + Convert.ToDecimal(dt.Rows[i][StringTable.GetString(4436576)].ToString());
                        arTotal += Convert.ToDecimal(dt.Rows[i][StringTable.GetString(4436595)].ToString());
                    }
                }
                SumSaleTotal = saleTotal.ToString();
                SumARTotal = arTotal.ToString();
                SumCollectionTotal = collectionTotal.ToString();
                return dt;
            }
            catch (Exception)
            {
                // On any failure the caller gets null, and the three ref strings keep whatever
                // values they were passed in with.
                return null;
            }
        }
    }
}
