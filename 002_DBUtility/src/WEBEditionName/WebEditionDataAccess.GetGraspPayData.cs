/*
 * Builds paged SQL Server queries over payment, receipt and dispatch data and returns one page as
 * a DataTable. Each public method turns its non-empty filter arguments into a WHERE clause by
 * string concatenation, with values quoted through EscapeSql and dates through BillDateRange. It
 * then runs a COUNT(*) with the same clause to fill total, and fetches one page with OFFSET/FETCH
 * through Sqlhelper on the connection for DBName. GetShareAccountData also returns column sums in
 * dtSum.
 */
using System;
using System.Linq;
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        #region 对账

        /// <summary>
        /// 销售收款对账接口
        /// </summary>
        public override DataTable GetGraspPayData(string Business_ID, string STypeID, string ATypeID, string UserID, int page, int pageSize, ref int total, string DBName, string EditionName)
        {
            // i counts the conditions added so far: the first one is prefixed with "where", every
            // later one with "and", so filters can be set in any combination.
            int i = 0;
            string query = "";
            //往来单位
            if (!string.IsNullOrEmpty(Business_ID))
            {
                query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" EBU_Name = '{0}'", EscapeSql(Business_ID)));
                i++;
            }
            if (!string.IsNullOrEmpty(STypeID))
            {
                query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" BillType = '{0}'", EscapeSql(STypeID)));
                i++;
            }
            if (!string.IsNullOrEmpty(ATypeID))
            {
                query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" BillStatus = '{0}'", EscapeSql(ATypeID)));
                i++;
            }
            if (!string.IsNullOrEmpty(UserID))
            {
                query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" EmployeeName = '{0}'", EscapeSql(UserID)));
                i++;
            }
            // total counts the filtered rows of the view itself, which are the same rows the page
            // query keeps after filtering #TT1.
            string sql_total = string.Format(@"SELECT COUNT(*) FROM dbo.grasppayview {0}", query);
            total = Convert.ToInt32(Sqlhelper.ExecuteScalar(Sqlhelper.conn(DBName), sql_total));
            // The whole view is copied into #TT1 with num numbered in the BillDate DESC insert
            // order, and the filter is applied to #TT1 afterwards, so num can have gaps but
            // ordering by num still gives newest first. The offset is computed in C#: page 3 with
            // pageSize 20 gives OFFSET 40 ROWS FETCH NEXT 20 ROWS.
            string SQLString = string.Format(@"SELECT tmp.*,num = IDENTITY(int, 1, 1) INTO #TT1 FROM dbo.grasppayview AS tmp ORDER BY BillDate DESC ;SELECT * FROM #TT1 	{0} ORDER BY num OFFSET {2} ROWS FETCH NEXT {1} ROWS ONLY DROP TABLE #TT1", query, pageSize, (page - 1) * pageSize, EditionName);
            DataTable dt_layout = Sqlhelper.Query(Sqlhelper.conn(DBName), SQLString).Tables[0];
            
            return dt_layout;
        }

        /// <summary>
        /// 收款单对账接口
        /// </summary>
        public override DataTable GetShareAccountData(string Business_ID, string BeginDate, string EndDate, string ShareUser, string BtypeID, string PayStatus, ref int total, ref DataTable dtSum, int page, int pageSize, string DBName)
        {
            int i = 0;
            string query = "";
            //往来单位
            if (!string.IsNullOrEmpty(Business_ID))
            {
                // Unlike the other filters, the trading unit here is a substring match, so "ab"
                // also matches "xaby".
                query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" EBU_Name like '%{0}%'", EscapeSql(Business_ID)));
                i++;
            }
            // Setting either date is enough to add the range. A missing bound leaves that side of
            // the range open.
            if (!string.IsNullOrEmpty(BeginDate) || !string.IsNullOrEmpty(EndDate))
            {
                query = string.Concat(query, i == 0 ? "where" : "and", BillDateRange(BeginDate, EndDate));
                i++;
            }
            if (!string.IsNullOrEmpty(ShareUser))
            {
                query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" EmployeeName = '{0}'", EscapeSql(ShareUser)));
                i++;
            }
            if (!string.IsNullOrEmpty(BtypeID))
            {
                query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" BillType = '{0}'", EscapeSql(BtypeID)));
                i++;
            }
            // Only "0", "1" and "2" add a BillStatus condition; any other non-empty value leaves
            // status unfiltered. i is not incremented because no condition follows.
            if (!string.IsNullOrEmpty(PayStatus))
            {
                if (PayStatus == "1")
                {
                    //已审核
                    query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" BillStatus = '1'"));
                }
                else if (PayStatus == "0")
                {
                    //未审核
                    query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" BillStatus = '0'"));
                }
                else if (PayStatus == "2")
                {
                    //作废
                    query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" BillStatus = '2'"));
                }
            }
            string sql_total = string.Format(@"SELECT COUNT(*) FROM dbo.sharecounts {0}", query);
            total = Convert.ToInt32(Sqlhelper.ExecuteScalar(Sqlhelper.conn(DBName), sql_total));
            // dtSum gets one row of sums over the same filtered rows as total, not just the
            // current page; with no matching rows, SQL SUM yields NULLs.
            string sql_sum = string.Format(@"SELECT SUM(BillCollage) BillCollage,SUM(Bill_OldDebts) Bill_OldDebts,SUM(BillDSAmount) BillDSAmount FROM dbo.sharecounts {0}", query);
            dtSum = Sqlhelper.Query(Sqlhelper.conn(DBName), sql_sum).Tables[0];
            // Here the offset is computed in SQL as pageSize * (page - 1): page 2 with pageSize 10
            // gives OFFSET 10 ROWS FETCH NEXT 10 ROWS.
            string SQLString = string.Format(@"SELECT tmp.*,num = IDENTITY(int, 1, 1) INTO #TT1 FROM dbo.sharecounts AS tmp ORDER BY BillDate DESC ;SELECT * FROM #TT1 	{0} ORDER BY num OFFSET {1} * ({2} - 1) ROWS FETCH NEXT {1} ROWS ONLY DROP TABLE #TT1", query, pageSize, page);
            DataTable dt_layout = Sqlhelper.Query(Sqlhelper.conn(DBName), SQLString).Tables[0];
            return dt_layout;
        }
        #endregion
        #region 配送单作业
        /// <summary>
        /// 根据日期、配送员、配送状态查询配送员明细接口
        /// </summary>
        public override DataTable GetDetailDispatchBillList(string dispatchDate_begin, string dispatchDate_end, string userid, string dispatchState, string dispatchUnCom
, ref int total, int page, int pageSize, string DBName)
        {
            int i = 0;
            string query = "";
            // Setting either date adds the range; a missing bound leaves that side open.
            if (!string.IsNullOrEmpty(dispatchDate_begin) || !string.IsNullOrEmpty(dispatchDate_end))
            {
                query = string.Concat(query, i == 0 ? "where" : "and", BillDateRange(dispatchDate_begin, dispatchDate_end));
                i++;
            }
            if (!string.IsNullOrEmpty(userid))
            {
                query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" EmployeeName = '{0}'", EscapeSql(userid)));
                i++;
            }
            if (!string.IsNullOrEmpty(dispatchState))
            {
                query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" BillStatus = '{0}'", EscapeSql(dispatchState)));
                i++;
            }

            string sql_total = string.Format(@"SELECT COUNT(*) FROM dbo.billmain {0}", query);
            total = Convert.ToInt32(Sqlhelper.ExecuteScalar(Sqlhelper.conn(DBName), sql_total));
            // Same temp-table paging as the other lists, over billmain, ordered by Billdate
            // descending and paged by num.
            string SQLString = string.Format(@"SELECT tmp.*,num = IDENTITY(int, 1, 1) INTO #TT1 FROM dbo.billmain AS tmp ORDER BY Billdate DESC ;SELECT * FROM #TT1 	{0} ORDER BY num OFFSET {1} * ({2} - 1) ROWS FETCH NEXT {1} ROWS ONLY DROP TABLE #TT1", query, pageSize, page);
            DataTable dt_layout = Sqlhelper.Query(Sqlhelper.conn(DBName), SQLString).Tables[0];
            return dt_layout;
        }

        /// <summary>
        /// 配送品种明细查询接口
        /// </summary>
        public override DataTable GetDetailDispatchPtypeList(string dispatchDate_begin, string dispatchDate_end, string userid, string dispatchState, string dispatchUnCom
    , ref int total, int page, int pageSize, string DBName)
        {
            int i = 0;
            string query = "";
            string query2 = "";
            // Only the date, employee and bill type conditions go into the billmain subquery. The
            // status condition is applied after the join, through query2.
            if (!string.IsNullOrEmpty(dispatchDate_begin) || !string.IsNullOrEmpty(dispatchDate_end))
            {
                query = string.Concat(query, i == 0 ? "where" : "and", BillDateRange(dispatchDate_begin, dispatchDate_end));
                i++;
            }
            if (!string.IsNullOrEmpty(userid))
            {
                query = string.Concat(query, i == 0 ? "where" : "and", string.Format(@" EmployeeName = '{0}'", EscapeSql(userid)));
                i++;
            }
            // This condition is always added, so the billmain subquery only ever returns bills
            // whose BillType is 'SendHead'.
            query = string.Concat(query, i == 0 ? "where" : "and", " BillType = 'SendHead'");
            // query2 is appended after the join and starts with " where". It is added only when
            // dispatchUnCom is exactly "1", and in that case dispatchState is used as the status.
            if (dispatchUnCom == "1")
            {
                // EscapeSql returns null for a null dispatchState, which string.Format writes as
                // empty, giving BillStatus=''.
                query2 = string.Concat(query2, string.Format(" where (a.BillStatus='{0}')", EscapeSql(dispatchState)));
            }
            // The total counts the grouped rows that the page query returns, including bills
            // without detail lines.
            string sql_total =string.Format(@"SELECT COUNT(*) FROM (SELECT A.ID 
 FROM (
     SELECT* FROM dbo.billmain 
 {0} 
 ) as A  LEFT JOIN [dbo].[billdetail] as B ON A.ID = B.HeadID
       LEFT JOIN productinfo as C ON B.PType_ID=C.PTypeID
       {1}
       Group by A.BillDate,A.ID,A.BillNumber,B.PType_ID,C.PTypeName,B.RateBatch,A.BillStatus
 ) as T
", query, query2);
            total = Convert.ToInt32(Sqlhelper.ExecuteScalar(Sqlhelper.conn(DBName), sql_total));
            // One row is produced per bill, product and batch, with Qty and TotalAmount summed
            // over its detail lines. The format arguments are positional: {0} is pageSize, {1} the
            // offset, {2} the subquery filter and {4} the post-join filter. Rows are ordered by
            // bill number, then product, before paging.
            string SQLString = string.Format(@"SELECT A.BillDate,A.ID,A.BillNumber,B.PType_ID,C.PTypeName,B.RateBatch,SUM(B.Qty) QTY,SUM(B.TotalAmount) TotalAmount,A.BillStatus 
  FROM (
      SELECT* FROM dbo.billmain 
  {2} 
  ) as A  LEFT JOIN [dbo].[billdetail] as B ON A.ID = B.HeadID
        LEFT JOIN productinfo as C ON B.PType_ID=C.PTypeID
        {4}
        Group by A.BillDate,A.ID,A.BillNumber,B.PType_ID,C.PTypeName,B.RateBatch,A.BillStatus
        ORDER BY A.BillNumber,B.PType_ID OFFSET {1} ROWS FETCH FIRST {0} ROWS ONLY", pageSize, (page-1)*pageSize, query,"kk", query2);
            DataTable dt_layout = Sqlhelper.Query(Sqlhelper.conn(DBName), SQLString).Tables[0];
            return dt_layout;
        }
        #endregion

        /// <summary>
        /// The BillDate condition for a range: a missing bound leaves that side of the range open.
        /// </summary>
        private static string BillDateRange(string begin, string end)
        {
            // Three cases: only begin gives " BillDate >= 'b' ", only end gives " BillDate <= 'e'
            // ", and both give " BillDate BETWEEN 'b' and 'e' ", inclusive at both ends. Callers
            // invoke it only when at least one bound is set, since with both empty the first
            // branch would compare BillDate to an empty string.
            return string.IsNullOrEmpty(end) ? string.Format(@" BillDate >= '{0}' ", EscapeSql(begin)) : string.IsNullOrEmpty(begin) ? string.Format(@" BillDate <= '{0}' ", EscapeSql(end)) : string.Format(@" BillDate BETWEEN '{0}' and '{1}' ", EscapeSql(begin), EscapeSql(end));
        }

        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its quoted SQL literal, so a'b
            // becomes a''b. A null value is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
