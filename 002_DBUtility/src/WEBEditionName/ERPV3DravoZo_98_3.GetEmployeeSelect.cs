/*
 * Runs read-only lookup and report queries: each method builds SQL text, runs it through a
 * DbHelperSQL bound to the database named by DBName, and returns the first result table. Optional
 * filters are appended as " AND ..." fragments with single quotes doubled, so an empty or null
 * filter adds nothing. Both gift report methods build their filters the same way. The paged report
 * also returns the total group count through its ref parameter, so a caller can work out the page
 * numbers.
 */
using System.Data;
using System.Linq;
using DBUtility;
using Model;
using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 业务员选择
        /// </summary>
        /// <returns></returns>
        public override DataTable GetEmployeeSelect(string DBName)
        {
            // Reads BaseInfo in the UserData database, limited by DB_NAME() to rows for the
            // database the helper is connected to. Both output columns carry Bi_Name, and at most
            // 100 rows come back after ordering by SortNumber, then name.
            return new DbHelperSQL(DBName).Query(@"SELECT Top 100
	Bi_Name AS sonTypeCode, Bi_Name AS sonTypeName 
FROM
	UserData..BaseInfo 
WHERE
	DataBaseName = DB_NAME() and TypeCode='1200' ORDER BY SortNumber,Bi_Name").Tables[0];
        }

        public override DataTable GetEmployeeSelectN(string DBName)
        {
            // Same lookup as GetEmployeeSelect except that it uses TypeCode '1204' instead of
            // '1200'.
            return new DbHelperSQL(DBName).Query(@"SELECT Top 100
	Bi_Name AS sonTypeCode, Bi_Name AS sonTypeName 
FROM
	UserData..BaseInfo 
WHERE
	DataBaseName = DB_NAME() and TypeCode='1204' ORDER BY SortNumber,Bi_Name").Tables[0];
        }
        /// <summary>
        /// 查询销售礼品兑换返还
        /// </summary>
        /// <returns></returns>
        public override DataTable GetSaleGiftExchangeGiveBackReportDetails(Query_SaleGiftExchangeGiveBackReport qsg, string DBName)
        {
            var xsrqfw = "";
            var xsmxxmmc = "";
            var yX_PType = "";
            var dZ_STypeName = "";
            // The PTClass range applies only when both bounds are given; if either is missing,
            // neither PTClass nor PTClass_T is filtered. The same two bounds are reused for the
            // PTClass_T range.
            if (!string.IsNullOrEmpty(qsg.PTClass) && !string.IsNullOrEmpty(qsg.PTClass_T))
            {
                string[] ystrG = { "", " AND PTClass BETWEEN '", qsg.PTClass.Replace("'", "''"), "' AND '", qsg.PTClass_T.Replace("'", "''"), "'" };
                xsrqfw += string.Concat(ystrG);
                string[] ystrT = { "", " AND PTClass_T BETWEEN '", qsg.PTClass.Replace("'", "''"), "' AND '", qsg.PTClass_T.Replace("'", "''"), "'" };
                dZ_STypeName += string.Concat(ystrT);
            }
            if (!string.IsNullOrEmpty(qsg.BuyerTypeName))
            {
                yX_PType = yX_PType + " AND BuyerTypeName='" + qsg.BuyerTypeName.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(qsg.ClientName))
            {
                xsmxxmmc = xsmxxmmc + " AND ClientName='" + qsg.ClientName.Replace("'", "''") + "'";
            }
            // The CTE yields two rows: First=1 sums Quantity under all filters, and First=2 sums
            // it under the PTClass filters only. The outer query labels the subtotal and adds both
            // sums, so 5 and 8 give 13. Two constant rows with quantity '0' follow. Plain UNION
            // removes duplicate rows and does not fix the row order.
            string sql = string.Format(@"with d as (SELECT 1 as First,sum(ISNULL(Quantity,0)) as Quantity  FROM SaleGiftExchangeGiveBackReport
WHERE Confirmed=1 {0}{1}{2}{3}
UNION
SELECT 2 as First,sum(ISNULL(Quantity,0)) as Quantity  FROM SaleGiftExchangeGiveBackReport
WHERE Confirmed=1 {0}{2})
SELECT CASE WHEN MIN(d.First) = 1 THEN '礼品数量小计' END as GiftCode,
       CASE WHEN MIN(d.First) = 1 THEN '礼品数量小计'END as GiftName,
       SUM(d.Quantity) as Quantity
FROM d
UNION
SELECT '','已完结礼品小计','0'
UNION
SELECT '数量总计:','数量总计:','0'", xsrqfw, yX_PType, dZ_STypeName, xsmxxmmc);
            return new DbHelperSQL(DBName).Query(sql).Tables[0];
        }

        public override DataTable GetSaleGiftExchangeGiveBackReport(Query_SaleGiftExchangeGiveBackReport qsg, int pageSize, int page, ref int count, string DBName )
        {
            var xsrqfw = "";
            var xsmxxmmc = "";
            var yX_PType = "";
            var dZ_STypeName = "";
            // Here the buyer filter goes into xsmxxmmc and the client filter into yX_PType. Both
            // queries below concatenate all four fragments, so every given filter still applies.
            if (!string.IsNullOrEmpty(qsg.PTClass) && !string.IsNullOrEmpty(qsg.PTClass_T))
            {
                string[] ystrG = { "", " AND PTClass BETWEEN '", qsg.PTClass.Replace("'", "''"), "' AND '", qsg.PTClass_T.Replace("'", "''"), "'" };
                xsrqfw += string.Concat(ystrG);
                string[] ystrT = { "", " AND PTClass_T BETWEEN '", qsg.PTClass.Replace("'", "''"), "' AND '", qsg.PTClass_T.Replace("'", "''"), "'" };
                dZ_STypeName += string.Concat(ystrT);
            }
            if (!string.IsNullOrEmpty(qsg.BuyerTypeName))
            {
                xsmxxmmc = xsmxxmmc + " AND BuyerTypeName='" + qsg.BuyerTypeName.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(qsg.ClientName))
            {
                yX_PType = yX_PType + " AND ClientName='" + qsg.ClientName.Replace("'", "''") + "'";
            }
            // count is the number of GiftCode/GiftName groups that match the filters. It is found
            // by loading the grouped rows and counting them, so paging does not affect it.
            count = new DbHelperSQL(DBName).Query(string.Format(@"SELECT GiftCode FROM SaleGiftExchangeGiveBackReport WHERE  Confirmed=1 {0}{1}{2}{3}
GROUP BY 
	GiftCode,
	GiftName", xsrqfw, yX_PType, dZ_STypeName, xsmxxmmc)).Tables[0].Rows.Count;
            // page is 1-based: with page 3 and pageSize 20, the query skips (3-1)*20 = 40 groups
            // and returns the next 20. Page 0 would give a negative offset, which SQL Server
            // rejects.
            string sql = string.Format(@"SELECT 
GiftCode as 礼品编号,
GiftName as 礼品名称,
sum(Quantity) AS 数量,
SUM(AmtP) AS 金额  FROM SaleGiftExchangeGiveBackReport
WHERE Confirmed=1 {0}{1}{2}{3}
GROUP BY 
	GiftCode,
	GiftName
ORDER BY GiftCode,GiftName
OFFSET({4} -1)* {5} ROW
FETCH NEXT {5} ROW only", xsrqfw, yX_PType, dZ_STypeName, xsmxxmmc, page, pageSize);
            return new DbHelperSQL(DBName).Query(sql).Tables[0];
        }

        public override DataTable GetPtypeSelect(string DBName)
        {
            // Code and name both hold "TypeCode TypeName", and DISTINCT drops repeated pairs among
            // rows with Flag = 0.
            return new DbHelperSQL(DBName).Query(@"
SELECT DISTINCT
	TypeCode+' '+TypeName AS [sonTypeCode],TypeCode+' '+TypeName AS [sonTypeName]
FROM
	PType
WHERE Flag = 0 ORDER BY sonTypeCode
").Tables[0];
        }
        public override DataTable GetBelrator_LotteryTicketType(int pageSize, int page, string ticketType,string DBName)
        {
            DbHelperSQL dbHelperSQL = new DbHelperSQL(DBName);

            // The nine pieces are joined in order into one batch. Page size, prize flag and page
            // are written in as integer literals, so no caller text reaches the SQL.
            string[] _woConditions = new string[9];
            _woConditions[0] = "DECLARE @pageSize INT = ";
            _woConditions[1] = pageSize.ToString();
            _woConditions[2] = @";
DECLARE @IsPrize INT = ";

            int _0n;
            // ticketType "1" selects IsPrize 0 and any other value selects 1; a null ticketType
            // throws here. The same choice is made again below for the second IsPrize literal.
            if (ticketType.Equals("1"))
            {
                _0n = 0;
            }
            else
            {
                _0n = 1;
            }
            _woConditions[3] = (_0n).ToString();
            _woConditions[4] = @";
DECLARE @page INT = ";
            _woConditions[5] = page.ToString();
            // Numbering rows per LotteryCode, together with the RowNumber = 1 filter below, keeps
            // one row per lottery code. Rows with the lower IsHistory value are preferred, then
            // the latest ActualStopTime.
            _woConditions[6] = @";
WITH T_Belrator_LotteryTicketType AS (
	SELECT ROW_NUMBER() OVER(
		PARTITION BY 
			w.LotteryCode 
		ORDER BY w.[IsHistory], w.[ActualStopTime] DESC) AS RowNumber,
		w.TypeCode AS TypeCode,
		w.TypeName AS TypeName ,
		w.LotteryCode,
		w.CreationTime,
		w.WType,
		w.WNumber,
		w.[BonusProportion],
		IIF(w.IsHistory=0,'否','是') AS historical, 
		IIF(w.StartTime>GETDATE(),'等待开启','已推送') AS Launched,
		w.StartTime,
		IIF(w.IsPause=0,'否','是') AS pause, 
		w.ActualStopTime
	FROM Belrator_LotteryTicketType AS w 
	WHERE w.IsPrize = @IsPrize AND w.IsPrize = ";

            int _1n;
            if (ticketType.Equals("1"))
            {
                _1n = 0;
            }
            else
            {
                _1n = 1;
            }
            _woConditions[7] = (_1n).ToString();
            _woConditions[8] = @")

			SELECT ROW_NUMBER() OVER (ORDER BY 
		a.[RowNumber], 
		a.[Launched] DESC, 
		a.[StartTime],
		a.[historical] ASC
	) AS RowNumberTow,  * 
	FROM T_Belrator_LotteryTicketType AS a 
	WHERE a.RowNumber = 1 ORDER BY RowNumberTow OFFSET(@page - 1) * @pageSize ROW FETCH NEXT @pageSize ROW ONLY ";

            // The outer ROW_NUMBER sets the paging order. OFFSET/FETCH then returns rows
            // (page-1)*pageSize+1 through page*pageSize of that order.
            DataTable _DataTable = dbHelperSQL.Query(string.Join(string.Empty, _woConditions)).Tables[0];

            foreach (DataRow _DataRow in _DataTable.Rows)
            {

                // Strips leading and trailing '-' characters from each LotteryCode, so "--A12-"
                // becomes "A12". Only the returned DataTable changes, not the database.
                _DataRow["LotteryCode"] = _DataRow["LotteryCode"].ToString().Trim(new char[] { '-' }).Trim(new char[] { '-' });

            }

            return _DataTable;
        }

        public override DataTable GetCollectionAccount(string TypeID, string DBName)
        {
            string strWhere = "";
            // An empty or null TypeID returns every row whose ItemName is not 'APP'; otherwise
            // only rows whose SXTime equals TypeID are returned.
            if (!string.IsNullOrEmpty(TypeID))
                strWhere += " and SXTime='" + TypeID.Replace("'", "''") + "' ";
            return new DbHelperSQL(DBName).Query(string.Format(@"select A.ItemCode,A.ItemName,A.AmtA,A.AmtB   
from CollectionAccount2 as A
where A.ItemName<>'APP' {0} ", strWhere)).Tables[0];
        }

    }
}
