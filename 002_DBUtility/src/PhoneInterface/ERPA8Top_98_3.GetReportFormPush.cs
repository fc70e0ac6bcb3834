/*
 * Builds two reports from SQL queries that use SQLite functions through DbHelperSQLP.
 * GetReportFormPush runs three aggregate queries (card totals, one day's sales, the month's
 * opinion ratios) and calls GetStockReport for the stock window. It copies each scalar into a
 * ReportFrmPushData as a string. GetPTypeOnlineColligateData joins SQL fragments from helper
 * builders into one query, filters it to the requested product IDs and returns the resulting
 * DataSet. SqlText doubles single quotes in values spliced into these strings.
 */
using System;
using System.Data;
using System.Data.SQLite;
using Model;
using BaseHash;
using System.IO.Compression;
using DBUtility;
using ClassLibraryMD;
using Model.JsonClass;
using Ionic.Zip;
namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override ReportFrmPushData GetReportFormPush(string DbName, string LoginID, string Date)
        {
            // An unparsable Date is replaced with today at midnight in "yyyy-MM-dd 00:00:00" form;
            // a parsable one is kept exactly as passed.
            try { DateTime DT = Convert.ToDateTime(Date); }
            catch (Exception) { DateTime DT = DateTime.Now; Date = DT.ToString("yyyy-MM-dd 00:00:00"); }

            ReportFrmPushData result = new ReportFrmPushData();
            // COUNT always yields one row, and IFNULL turns the SUMs over an empty V_Card into 0,
            // so Rows[0] below exists even when there are no cards.
            string CardSql = String.Format(@"SELECT COUNT(1) AS TotalCount, IFNULL(SUM(CASE WHEN A.VipLevel <> 0 THEN 1 ELSE 0 END),0) AS VipCount,
                                IFNULL(SUM(CASE WHEN A.CardStatus = 1 THEN 1 ELSE 0 END),0) AS ValidCount, COUNT(DISTINCT A.CardTypeCode) AS TypeCount FROM V_Card A");
            DataTable TmpTable = new DbHelperSQLP(DbName).Query(CardSql).Tables[0];
            result.CardCount = TmpTable.Rows[0]["TotalCount"].ToString();
            result.VipCardCount = TmpTable.Rows[0]["VipCount"].ToString();
            // MemberCount is taken from the same VipCount column as VipCardCount.
            result.MemberCount = TmpTable.Rows[0]["VipCount"].ToString();
            result.ValidCardCount = TmpTable.Rows[0]["ValidCount"].ToString();
            result.CardTypeCount = TmpTable.Rows[0]["TypeCount"].ToString();

            // The item join repeats each master row once per line item, so bills are counted with
            // DISTINCT. A bill with three items counts once, while SaleMoney adds UnitPrice times
            // Amount for all three. VIP bills are those whose VipCode is neither null nor empty.
            string SaleSql = String.Format(@"SELECT COUNT(DISTINCT CR.BillNumber) AS TotalCount, COUNT(DISTINCT CASE WHEN IFNULL(CR.VipCode,'') <> '' THEN CR.BillNumber END) AS VipCount,
                                IFNULL(SUM(P.UnitPrice * OI.Amount),0) AS SaleMoney FROM T_Sales_BillOperationMaster CR INNER JOIN T_Sales_BillOperationItem OI On CR.BillNumber = OI.BillNumber 
                                LEFT JOIN T_Base_PType P ON OI.PTypeID = P.PTypeID WHERE date(CR.AddDate) = date('{0}')", Date);
            DataTable DSale = new DbHelperSQLP(DbName).Query(SaleSql).Tables[0];
            result.SaleCount = DSale.Rows[0]["TotalCount"].ToString();
            result.VipSaleCount = DSale.Rows[0]["VipCount"].ToString();
            result.SaleMoney = DSale.Rows[0]["SaleMoney"].ToString();

            string StartTime = "", EndTime = "";
            GetStockReportRootObject StockModel = new GetStockReportRootObject();
            StockModel.DbName = DbName;
            StockModel.Type = "StockReport";
            StockModel.LoginID = LoginID;
            string StockStart = "", StockEnd = "";
            // StockStart and StockEnd are passed by ref, but the times stored on the result come
            // from the StockS and StockE columns of the returned table.
            DataTable StockTable = GetStockReport(StockModel, ref StockStart, ref StockEnd);

            if (StockTable.Rows.Count > 0)
            {
                StartTime = StockTable.GetStringForDataRow("StockS", "").ToString();
                EndTime = StockTable.GetStringForDataRow("StockE", "").ToString();
            }
            result.StartTime = String.IsNullOrWhiteSpace(StartTime) ? "" : StartTime;
            result.EndTime = String.IsNullOrWhiteSpace(EndTime) ? "" : EndTime;

            // Dashes are removed from Date and its first six characters are kept, so a Date
            // starting "yyyy-MM" matches YearMonth as yyyyMM. Stored values are divided by 100. A
            // row for that month must exist, because Rows[0] is read unconditionally.
            string OpinionSql = String.Format(@"SELECT OpinionPurchases/100 AS OpinionPurchases,EnterTheOpinions/100 AS EnterTheOpinions FROM T_OpinionpurchaseStorage WHERE YearMonth = substr(replace('{0}','-',''),1,6)",
                Date);
            DataTable TmpTable_YearMonth = new DbHelperSQLP(DbName).Query(OpinionSql).Tables[0];
            result.OpinionPurchases = TmpTable_YearMonth.Rows[0]["OpinionPurchases"].ToString();
            result.EnterTheOpinions = TmpTable_YearMonth.Rows[0]["EnterTheOpinions"].ToString();
            string TypeCode = "", IsCheckCode = "";
            result.IsCostCounter = String.IsNullOrWhiteSpace(TypeCode) ? "" : TypeCode;
            result.CheckCing = String.IsNullOrWhiteSpace(IsCheckCode) ? "" : IsCheckCode;
            return result;
        }


        public override DataSet GetPTypeOnlineColligateData(GetPTypeImageRootListObject model)
        {
            var sql = "";
            var strSql1 = "";
            var strSql = "";
            var strSql2 = string.Empty;
            // The CS fragment for model.Date comes first. If it comes back empty, the same builder
            // supplies the NotFCS fragment for CheckDate; otherwise a separate builder supplies
            // the NotFCS part.
            strSql2 += GetPTypeIntegratedData("CountingWholeCheck", "CS", model.Date);
            if (String.IsNullOrWhiteSpace(strSql2))
            {
                strSql2 += GetPTypeIntegratedData("CountingWholeCheck", "NotFCS", model.CheckDate);
            }
            else
            {
                strSql2 += GetNotHisPTypeIntegratedData("NotFCS", model.CheckDate);
            }

            sql = String.Format(@"SELECT COUNT(1) FROM T_StockCheck_StoreCheckDetailed");
            // The stock-check fragment is added only when the detail table has rows but none for
            // this BillNumber.
            if (Convert.ToInt32(new DbHelperSQLP(model.DbName).GetSingle(sql)) > 0)
            {
                sql = String.Format(@"SELECT COUNT(1) FROM T_StockCheck_StoreCheckDetailed WHERE StockCheck_Billnumber = '" + SqlText(model.BillNumber) + "'");
                if (!(Convert.ToInt32(new DbHelperSQLP(model.DbName).GetSingle(sql)) > 0))
                {
                    strSql += GetPTypeStockCheckData(KNum, "StockCheck", "FCS", model.BillNumber);
                }
            }

            if (model.STID != "")
            {
                sql = String.Format(@"SELECT STName FROM T_Base_Store WHERE STID = '{0}'", SqlText(model.STID));
                strSql1 = new DbHelperSQLP(model.DbName).GetSingle(sql).ToString().Trim();
                strSql1 = strSql1 == "" ? "0" : strSql1;
                // When a store ID is given, one row per requested product carrying the store name,
                // or "0" if the name is blank, is prepended with UNION ALL. Quotes are doubled
                // before commas are expanded, so "a,b" becomes 'a','b' in the IN list.
                sql = String.Format(@"SELECT '{0}' AS STName, PTypeID FROM T_Base_PType WHERE PTypeID IN ('{1}') UNION ALL ",
                                    strSql1, SqlText(model.PTypeIDs).Replace(",", "','"));
            }
            else
            {
                sql = "";
            }

            // strSql and strSql2 are concatenated into one derived table, so together they must
            // form a valid query exposing a PTypeID column.
            sql += String.Format(@"SELECT b.* FROM ({0}) b WHERE b.PTypeID IN ('{1}')",
                                 strSql + strSql2, SqlText(model.PTypeIDs).Replace(",", "','"));
            return new DbHelperSQLP(model.DbName).Query(sql);
        }

        private static string SqlText(string value)
        {
            // Inside a quoted SQL literal, x'y becomes x''y; null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
