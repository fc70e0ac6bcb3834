/*
 * Builds SQL Server report queries over goods, purchase-order, wholesale-bill and bill-detail
 * tables and runs them through SF.Bill.IDB.Query, returning DataTables. Each method assembles SQL
 * text by concatenation and placeholder replacement, then passes a dictionary of named parameters.
 * The goods report runs a totals query first and writes its sums to the ref strings, then runs the
 * listing query; both use the same id subquery. The pending-payment summary collects UNION
 * branches in the string w and finally wraps them in an outer grouping query.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Model;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// ERP A8系统自动化文件。
    /// </summary>
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 4.2.54获取产品资料
        ///  pType 2 最近购买 1 最近销售  3全部商品
        /// </summary>
        public override DataTable GetCargoPTypeReport(GetCargoPTypeReportObject back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            // Extra filter on last buy or sale date; for example pType 2 with order 1 keeps goods
            // with a last buy date and order 2 keeps goods without one, while any other pType or
            // order leaves it empty, so no date filter applies.
            string w = "";

            if (back.pType == 2) //购买
            {
                if (back.order == 1)
                {
                    w = " and BGD.FLastBuyDate is not null ";
                }
                if (back.order == 2)
                {
                    w = " and BGD.FLastBuyDate is null ";
                }
            }
            if (back.pType == 1) //销售
            {
                if (back.order == 1)
                {
                    w = " and BGD.FLastSaleDate is not null ";
                }
                if (back.order == 2)
                {
                    w = " and BGD.FLastSaleDate is null ";
                }
            }

            // Replaces the %CargoTypeDateWhere% placeholder in both queries below; because pSql is
            // pasted into both before replacement, the two queries always get the same condition.
            string CargoTypeDateWhere = SF.GetBaseDataWhere(back.CargoTypeDate, back.BaseDataDate, "BGD", "CargoTypeDate");

            StringBuilder pSql = new StringBuilder();
            // Id subquery shared by the totals and the listing: non-deleted goods, narrowed by the
            // type/date condition and the buy/sale filter; the alias BGD here refers to BGoods.
            pSql.Append(@"
SELECT BGD.FCargoID 
FROM BGoods AS BGD 
WHERE BGD.FIsDelete=0 
%CargoTypeDateWhere% 
"+w);

            // An aggregate with no GROUP BY always returns exactly one row, so Rows[0] below
            // exists even when no goods match.
            string CountSql = @"
SELECT 
  sum(BG.FAmount) FAmount,
  sum(BG.FCost) FCost 
FROM 
  BGoods AS BG 
WHERE BG.FCargoID IN (
"+ pSql.ToString()+@"
)
";
            CountSql = CountSql.Replace("%CargoTypeDateWhere%", CargoTypeDateWhere);
            DataTable dtCount = SF.Bill.IDB.Query(CountSql);
            // When nothing matches the sums are NULL, and DBNull.ToString() yields an empty string
            // rather than "0".
            SumQty = dtCount.Rows[0]["FAmount"].ToString();
            SumTotal = dtCount.Rows[0]["FCost"].ToString();

            // The inner join with BGoodsDetail drops goods that have no detail rows, and FAmount
            // and FCost here are summed from detail rows, not from BGoods. In the TOP 1 subquery
            // every branch has a distinct OrderID, so UNION keeps all six rows and OrderID 1 sorts
            // first; FiirstPirce is therefore FSalesPrice1 without isnull applied.
            string sql = @"
SELECT
  BG.FCargoID,
  BG.FCargoNO,
  BG.FCargoName,
  BG.FCargoFullName,
  BG.FCpCode,
  BG.FM3,
  BG.FW,
  BG.FLength,
  BG.FWidth,
  BG.FHeight,
  isnull(BG.FSalesPrice1,0) as FSalesPrice1,
  isnull(BG.FSalesPrice2,0) as FSalesPrice2,
  isnull(BG.FSalesPrice3,0) as FSalesPrice3,
  isnull(BG.FSalesPrice4,0) as FSalesPrice4,
  isnull(BG.FSalesPrice5,0) as FSalesPrice5,
  isnull(BG.FSalesPrice6,0) as FSalesPrice6,
  (
    SELECT TOP 1 FSalesPrice 
    FROM(
      SELECT
        BG.FSalesPrice1 FSalesPrice, 1 OrderID, @pct1 pName
      UNION
      SELECT
        BG.FSalesPrice2 FSalesPrice, 2 OrderID, @pct2 pName
      UNION 
      SELECT
        BG.FSalesPrice3 FSalesPrice, 3 OrderID, @pct3 pName
      UNION
      SELECT
        BG.FSalesPrice4 FSalesPrice, 4 OrderID, @pct4 pName
      UNION
      SELECT
        BG.FSalesPrice5 FSalesPrice, 5 OrderID, @pct5 pName
      UNION
      SELECT
        BG.FSalesPrice6 FSalesPrice, 6 OrderID, @pct6 pName
    )tab
    ORDER BY OrderID
  ) FiirstPirce,--用于客户端初始化默认价格的销售价
  isnull(BG.FLastBuyPrice,0) FLastBuyPrice,
  isnull(BG.FLastSalePrice,0) FLastSalePrice,
  rtrim(isnull(BG.FModel,'')) FModel,
  rtrim(isnull(BG.FSpec,'')) FSpec,
  rtrim(isnull(BG.FProperty,'')) FProperty,
  rtrim(isnull(BG.FMemo,'')) FMemo,
  SUM(BGD.FAmount) FAmount,
  SUM(BGD.FCost) FCost 
FROM 
  BGoods AS BG 
  INNER JOIN BGoodsDetail AS BGD 
  ON BG.FCargoID=BGD.FCargoID 
WHERE 
  BG.FCargoID IN ("+ pSql.ToString()+@")
GROUP BY  
  BG.FCargoID,
  BG.FCargoNO,
  BG.FCargoName,
  BG.FCargoFullName,
  BG.FCpCode,
  BG.FM3,
  BG.FW,
  BG.FLength,
  BG.FWidth,
  BG.FHeight,
  BG.FSalesPrice1,
  BG.FSalesPrice2,
  BG.FSalesPrice3,
  BG.FSalesPrice4,
  BG.FSalesPrice5,
  BG.FSalesPrice6,
  BG.FLastBuyPrice,
  BG.FLastSalePrice,
  BG.FModel,
  BG.FSpec,
  BG.FProperty,
  BG.FMemo
ORDER BY 
  BG.FCargoFullName,SUM(BGD.FAmount) DESC
";

            sql = sql.Replace("%CargoTypeDateWhere%", CargoTypeDateWhere);

            // Parameter names match the @ names in the SQL without the @ prefix.
            Dictionary<string, object> parmsDic = new Dictionary<string, object>();
            parmsDic.Add("CargoQtyIsInt", back.CargoQtyIsInt != 0);
            parmsDic.Add("pageIndex", pageIndex);
            parmsDic.Add("pageSize", pageSize);
            // Null price-type names are sent as DBNull so each @pct parameter still carries a
            // value.
            parmsDic.Add("pct1", (object)back.pct1 ?? DBNull.Value);
            parmsDic.Add("pct2", (object)back.pct2 ?? DBNull.Value);
            parmsDic.Add("pct3", (object)back.pct3 ?? DBNull.Value);
            parmsDic.Add("pct4", (object)back.pct4 ?? DBNull.Value);
            parmsDic.Add("pct5", (object)back.pct5 ?? DBNull.Value);
            parmsDic.Add("pct6", (object)back.pct6 ?? DBNull.Value);

            return SF.Bill.IDB.Query(sql, parmsDic);
        }

        public override DataTable GetStockKWTypeAreaReport(Model.JsonClass.GetStockKWTypeAreaReport back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            // Always throws; callers get NotSupportedException instead of a table.
            throw new NotSupportedException("该方法已被弃用");
        }

        /// <summary>
        /// 待付款单据按往来单位汇总（非欠款金额）
        /// </summary>
        public override DataTable GetBTypeWaitBillGatherList(GetBTypeWaitBillGatherListModel model)
        {
            string Today = "";
            string ETime = "";
            string SumTime = "";
            string WaitAmountWhere = "";
            string w = "";

            // Both builders come from SF.NE.GetStringBuilder.
            StringBuilder pTodayWaitAmount = SF.NE.GetStringBuilder();
            StringBuilder pSumTodayWaitAmount = SF.NE.GetStringBuilder();

            Dictionary<string, object> parmsDic = new Dictionary<string, object>();
            // BeginTime and EndTime bound the 本日 branches through @BeginTime and @EndTime, and
            // BeginTime also bounds the opening-balance branch.
            parmsDic.Add("BeginTime", (object)model.Query.BeginTime ?? DBNull.Value);
            parmsDic.Add("EndTime", (object)model.Query.EndTime ?? DBNull.Value);

            #region 采购订货单
            // For the purchase-order type the stored remaining amount decides whether a bill is
            // still unpaid; for any other type the amount minus the paid amount is used.
            if ((model.FTypeID) == "BPO")
            {
                WaitAmountWhere = " and BP.FRestAmount>0 ";
            }
            else
            {
                WaitAmountWhere = " and (BP.FAmount-BP.FPayAmount)>0 ";
            }

            // The purchase-order branch is added only when Size parses to a positive number; Limit
            // fills ETime and SumTime through ref parameters.
            if (Util.Common.GetNumber(model.Query.Size) > 0)
            {
                Limit(model.Query.BeginDateTime, model.Query.Period, ref ETime, ref SumTime);
                if (Util.Common.GetNumber(ETime) > 0)
                {
                    // Extra 本日 rows are added only when ETime is positive; they take checked,
                    // non-stopped, non-unchecked orders whose check date falls between the two
                    // time parameters.
                    Today = @"
UNION --(本日)
SELECT
  BT.FGoalName as '往来单位',
  sum(BP.FAmount-BP.FPayAmount) AS '未付款',
  0 as '欠款',
  '本日' AS '日统计'
FROM BPO AS BP
LEFT JOIN BaseType AS BT
ON BP.FCorID=BT.FTypeID
WHERE BP.FTaxAmount>0 
AND BP.FCheckDate between @BeginTime and @EndTime
--AND 年月日 %DateWhere%
AND ((BP.FAmount-BP.FPayAmount)>0)
AND BP.FCheck=1 and BP.FStop=0 and BP.FUncheck=0
GROUP BY BT.FGoalName
";
                }

                // The 全部 purchase-order branch carries the text of Today inside it, and
                // %WaitAmountWhere% is swapped for the condition chosen above.
                w = SF.NE.Replace(w, @"
SELECT
  BT.FGoalName as '往来单位',
  sum(BP.FAmount-BP.FPayAmount) AS '未付款',
  0 as '欠款',
  '全部' AS '日统计'--1
FROM BPO AS BP
LEFT JOIN BaseType AS BT
ON BP.FCorID=BT.FTypeID
WHERE BP.FTaxAmount>0 %DateWhere% 
%WaitAmountWhere% 
AND BP.FCheck=1 and BP.FStop=0 and BP.FUncheck=0
GROUP BY BT.FGoalName

 " + Today + @"
ORDER BY FGoalName,日统计 asc--2
").Replace("%WaitAmountWhere%",WaitAmountWhere);
            }
            #endregion

            #region 入库单
            // Same choice as for purchase orders: FRestAmount for type BG, otherwise amount minus
            // paid amount on wholesale bills.
            if ((model.FTypeID) == "BG")
            {
                WaitAmountWhere = " AND BW.FRestAmount>0 ";
            }
            else
            {
                WaitAmountWhere = " AND (BW.FAmount - BW.FPayAmount)>0  ";
            }

            // UNION is appended whatever the Size check gives, so the wholesale branch below is
            // joined to whatever w already holds.
            w += @"
UNION
";

            // Today is reassigned only when this second Limit call gives a positive ETime;
            // otherwise it keeps the value set in the purchase-order block.
            if (Util.Common.GetNumber(model.Query.Size) > 0)
            {
                Limit(model.Query.BeginDateTime, model.Query.Period,  ref ETime, ref SumTime);
                if (Util.Common.GetNumber(ETime) > 0)
                {
                    Today = @"
UNION --(本日)
SELECT
  BT.FGoalName as '往来单位',
  sum(BW.FAmount-BW.FPayAmount) AS '未付款',
  0 as '欠款',
  '本日' AS '日统计'
FROM BWholesaleBill AS BW
LEFT JOIN BaseType AS BT
ON BW.FCustomerID=BT.FTypeID
WHERE BW.FTaxAmount>0 
AND BW.FCheckDate between @BeginTime and @EndTime
--AND 年月日 %DateWhere%
AND ((BW.FAmount-BW.FPayAmount)>0)
AND BW.FCheck=1 and BW.FStop=0 and BW.FUncheck=0
GROUP BY BT.FGoalName
";
                }
            }

            // Wholesale branch, grouped by the partner name joined through FCustomerID.
            w = SF.NE.Append(w, @"
SELECT
  BT.FGoalName as '往来单位',
  sum(BW.FAmount-BW.FPayAmount) AS '未付款',
  0 as '欠款',
  '全部' AS '日统计'--1
FROM BWholesaleBill AS BW
LEFT JOIN BaseType AS BT
ON BW.FCustomerID=BT.FTypeID
WHERE BW.FTaxAmount>0 %DateWhere% --当日销货单，销售商品已经付款金额
%WaitAmountWhere% 
AND BW.FCheck=1 and BW.FStop=0 and BW.FUncheck=0
GROUP BY BT.FGoalName
" + Today + @"
ORDER BY FGoalName,日统计 asc--2
");

            #endregion

            // Balance rows are added only when Money parses to a positive number; each one carries
            // a 位置序号 value, 01, 02 or 03, that the outer query sorts by first.
            if (Util.Common.GetNumber(model.Query.Money) > 0)
            {
                Hashtable pArgs = new Hashtable();
                pArgs.Add("Query", model.Query);
                //获取本期结余
                StringBuilder CurrentBalance = GetCurrentBalance(pArgs);
                // The current-period balance query from GetCurrentBalance is pasted into
                // %CurrentBalance% and its 不统计 column is summed into both amount columns.
                w += SF.NE.Replace(@"
--0从本期结余获取
UNION
SELECT 
  '01'位置序号,
  '本期结余' as '往来单位',
  sum(不统计) as '未付款',
  sum(不统计)  as '欠款' ,
  '区间' as '日统计'--四
FROM (
  %CurrentBalance%
) AS X
"
, "%CurrentBalance%", CurrentBalance.ToString()
);

                // Opening-balance rows are added only when QCRecord is set, and they use the
                // hashtable from GetParmsHash rather than the one built just above.
                Hashtable parmsHash = GetParmsHash(model.Query);

                //期初余额  
                if (model.Query.QCRecord)
                {
                    //期初余额2
                    w += SF.NE.Replace(@"
UNION
SELECT 
  '02'位置序号,
  '期初余额：' as '往来单位',
  sum(不统计) as '未付款',
  sum(不统计)  as '欠款' ,
  '区间' as '日统计'--四
FROM (
  %CurrentBalance%
) AS X
WHERE 1=1","%CurrentBalance%", GetCurrentBalance(parmsHash).ToString());

                    //统计期初余额
                    w += SF.NE.Replace(@"
UNION  --统计（2011年1月1日-2011年1月31日）往来单位对账明细查询(按填单日期)
SELECT
  '03'位置序号,
  '期初余额' as '往来单位',
  sum(0.00)  as '未付款',
  sum(BD.FRemain2) as '欠款',
  '区间' as '日统计'--四
FROM BBillDetail AS BD
LEFT JOIN BaseStruct AS BS on BD.FGoalID=BS.FItemID
LEFT JOIN BaseType AS BA on BD.FCorID=BA.FTypeID
WHERE (BD.FRemain2+BD.FRemainMoney)!=0 and BD.FStop=0 and BD.FUncheck=0
AND  BD.FCheckDate < @BeginTime %FDebtrptDateWhere% and BD.FType!='00' "
 , "%CurrentBalance%", GetCurrentBalance(parmsHash).ToString());//期初余额
                }
            }
            // Outer query: groups every UNION branch by partner name, 位置序号 and day label, and maps
            // each label other than 本日 to 区间, so 全部 rows end up as 区间. %lblRemain% becomes
            // SF.NE.ToStr(0).
            w = SF.NE.Replace(@"
--往来单位包含关键字
SELECT
  FRestAmount as '应收账款未付款余额',
  '%lblRemain%' as '应收账款期初余额',
  Sum(X.未付款) AS '未付款',
  Sum(X.欠款) AS '欠款',
  case when 日统计='本日' then '本日' else '区间' end 日统计 from (
%w%
) as X
--where 往来单位 like @FGoalName
--往来单位排序
GROUP BY FGoalName,位置序号, 日统计
ORDER BY 位置序号,FGoalName,日统计 asc", "%lblRemain%", SF.NE.ToStr(0), "%w%", w);

            // Only BeginTime and EndTime are passed as parameters; every other value has already
            // been written into the SQL text.
            return SF.Bill.IDB.Query(w, parmsDic);
        }

        /// <summary>
        /// 获取配套的往来单位付款单据
        /// </summary>
        public override DataTable GetBillGatherData(Model.JsonClass.GetBillGatherData model)
        {
            // Each returned row gets the fixed label 销货单 together with a YWType id whose
            // FPayBillID matches the requested type.
            string sql = @"
SELECT
  '销货单' FTypeName,
  FTypeID
FROM
  YWType
WHERE
  FPayBillID=@FTypeID
";

            Dictionary<string, object> parmsDic = new Dictionary<string, object>();
            // A null FTypeID is sent as DBNull; under SQL Server's default null comparison, = NULL
            // matches no rows, so an empty table comes back.
            parmsDic.Add("FTypeID", (object)model.FTypeID ?? DBNull.Value);

            return SF.Bill.IDB.Query(sql, parmsDic);
        }
    }
}
