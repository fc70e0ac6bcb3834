/*
 * Builds SQL Server query text from caller filters, with single quotes doubled, and runs it
 * through DbHelperSQL against the ERP connection chosen by DBName. The sale-select helper returns
 * a list of field-name pairs, and the finance and dispatch lookups return DataTables. The paged
 * lookups share one pattern. Each filter is appended to one whereStr fragment, and a COUNT query
 * using that fragment fills the ref total. A page of rows is then fetched with the same fragment,
 * so total and the page see the same filters. The methods keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Model;
using System.Web;
using Newtonsoft.Json;
using Microsoft.Win32;
using System.IO.Compression;
using System.Data.SQLite;
using Newtonsoft.Json.Linq;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        #region 销售单
        /// <summary>
        /// 销售单查询辅助
        /// </summary>
        /// <returns></returns>
        public override List<string[]> GetBillSaleSelect(string billType, string DBName)
        {
            // The bill type resolved here, not billType itself, selects the expansion-field rows;
            // a null result becomes an empty string in the query below.
            string otherbilltype = IsUserCanOpenOtherBillType(billType, DBName);
            // The returned list is the starting collection, so whatever entries it already holds
            // come first and each expansion-field row is appended after them.
            List<string[]> otherfiled = ReportHelp.FieldControlReport();
            // Rows are kept only when FieldNo is positive, IsOutput is 1 and ModuleParentID is
            // neither of the two excluded values; ORDER BY OrderID fixes the order in which pairs
            // are appended.
            string sql = "select * from T_Bill_ExpansionFieldItem where FieldType='" + (otherbilltype ?? "").Replace("'", "''") + "' and ModuleParentID <> 170008 and ModuleParentID <> 170029 and FieldNo > 0 and IsOutput=1 order by OrderID";
            DataTable dt = DbHelperSQL.Query(DbHelperSQL.ConnectionStringERP(DBName), sql).Tables[0];
            IEnumerator enumerator = dt.Rows.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DataRow item = (DataRow)enumerator.Current;
                // Each pair is [FieldName, FieldNeibuName]; a database NULL becomes an empty
                // string because DBNull.ToString returns one.
                string[] other = new string[2];
                other[0] = item["FieldName"].ToString();
                other[1] = item["FieldNeibuName"].ToString();

                otherfiled.Add(other);
            }
            return otherfiled;
        }
        #endregion

        #region 财务查询

        public override DataTable GetAtypeBankList(string DBName)
        {
            // Returns TypeID, Type and Balance of State=1 account types whose Type equals the
            // fixed literal, with no paging or ordering.
            string sql = "select A.TypeID,A.Type,A.Balance from T_DataList_Atype A  where A.Type='银行' and A.State=1";
            DataTable dt = DbHelperSQL.Query(DbHelperSQL.ConnectionStringERP(DBName), sql).Tables[0];
            return dt;
        }

        /// <summary>
        /// Each string filter is applied only when non-empty; Length is read directly, so callers
        /// pass an empty string rather than null to skip one. Only fee bills with Type=0 and
        /// State=1 whose details come from the two listed source bill types are returned.
        /// </summary>
        public override System.Data.DataTable GetGraspPayData(string Business_ID, string STypeID, string ATypeID, string UserID, int page, int pageSize, ref int total, string DBName, string EditionName)
        {
            //供应商统计
            string whereStr = "";
            //销售部门
            if (Business_ID.Length > 0)
            {
                // Doubling quotes keeps the value inside a single SQL string literal.
                whereStr += string.Format("AND FK.BusinessID = '{0}'", Business_ID.Replace("'", "''"));
            }
            //供应商名称
            if (STypeID.Length > 0)
            {
                whereStr += string.Format("AND BT.TypeID = '{0}'", STypeID.Replace("'", "''"));
            }
            //负责人
            if (ATypeID.Length > 0)
            {
                // ATypeID is matched against the customer's AttnmanID column, not against an
                // account type.
                whereStr += string.Format("AND BT.AttnmanID = '{0}'", ATypeID.Replace("'", "''"));
            }
            //销售员
            if (UserID.Length > 0)
            {
                whereStr += "AND FK.EmployeeID = '" + UserID.Replace("'", "''") + "'";
            }
            // total counts rows of the grouped subquery, one per distinct grouping combination, so
            // a fee bill joined to several finance bills or dispatch Numbers contributes several
            // rows.
            string strSql = @"SELECT Count(1) FROM (SELECT BT.Type,MIN(FK.Date) AS BeginDate,MAX(FK.Date) AS EndDate,FK.BillCode,ET.TypeID AS EmployeeID,ET.Type AS Employee,BT.TypeID,
                                                      BT.Type AS Btype,FS.BillID,FS.BillCode AS BillCodeDetail,AT.Type AS ATypeName,FK.SumMoney,FK.Date,BT.AttnmanID,MT.Type AS Attnman,BT.Addr,FSL.Number,
                                                      BT.Tel,MT.Tel AS AttnTel,BT.ContacterName,FK.Remark,FK.RecoPerson,FK.BusinessID,FK.Maker,ET.Tel AS MakeTel   FROM dbo.T_Stock_FeeBill FK  WITH(NOLOCK)
                                                      INNER JOIN dbo.T_Stock_FeeBillDetail FKDT  WITH(NOLOCK) ON FK.BillID=FKDT.BillID LEFT JOIN T_Stock_FinanceBill FS  WITH(NOLOCK) ON FS.BillCode=FKDT.SrcBillCode
                                                       LEFT JOIN T_Stock_FinanceBillDetail FKD WITH(NOLOCK) ON FS.BillID=FKD.BillID LEFT JOIN T_Bill_SaleDispatchDetail FSL WITH(NOLOCK) 
                                                       ON FSL.BillID=FKD.SrcBillID left JOIN dbo.T_DataList_BaseInfo BT  ON FK.BtypeID=BT.TypeID LEFT JOIN dbo.T_DataList_Atype AT  
                                                      ON FK.CarryAtype=AT.TypeID  LEFT JOIN dbo.T_DataList_Employees ET  ON FK.EmployeeID=ET.TypeID LEFT JOIN dbo.T_DataList_Manager MT 
                                                       ON FK.ManagerID=MT.TypeID WHERE FK.Type=0 AND FK.State=1 " + whereStr + "AND FKDT.SrcBillType in('T_Stock_FinanceBill','T_Bill_SaleFastDispatch') " +
                                                    "GROUP BY FK.BillCode,BT.Type,ET.TypeID,ET.Type,BT.TypeID,FS.BillID,FS.BillCode,AT.Type,FK.SumMoney," +
                                                    "FK.Date,BT.AttnmanID,MT.Type,BT.Addr,BT.Tel,MT.Tel,BT.ContacterName,FK.Remark,FK.RecoPerson,FK.BusinessID,FK.Maker,ET.Tel,FSL.Number)T ";

            // COUNT always yields one value, so total is set before the page query runs and is
            // reported even when the requested page lies past the end.
            total = Convert.ToInt32(DbHelperSQL.GetSingle(DbHelperSQL.ConnectionStringERP(DBName), strSql));

            // Money is capped per row: when SumMoney minus ReceiptReceivableMoney is below the
            // summed detail Money, the receipt amount is used instead. Example: SumMoney 100,
            // receipt 30, Money 80 gives 70 < 80, so Money 30, NotMoney 70 and CollectionMoneySum
            // 30 plus DiscountMoney; with Money 50 the test 70 < 50 fails, so Money 50 and
            // NotMoney 50.
            string SQL_GET = @"SELECT Type,BeginDate,EndDate,A.BillID,BillCode,BillName='销售' ,EmployeeID,Employee,BtypeID,Btype,BillCodeDetail,ATypeName,
      (CASE WHEN (SumMoney-ISNULL(A.ReceiptReceivableMoney,0.00))<A.Money THEN ISNULL(A.ReceiptReceivableMoney,0.00) ELSE A.Money  END) AS Money,SumMoney,
      A.Date,AttnmanID,Attnman,Addr,A.Number,Tel,AttnTel,ContacterName,Remark,RecoPerson,BusinessID,Maker,A.MakeTel,CASE WHEN ISNULL(Z.Money,0.00)>0.00 THEN 1 ELSE 0 END AS IsDispatch,
      FAC.Money AS LastCollectionMoney,FAC.Date,(SumMoney-(CASE WHEN (SumMoney-ISNULL(A.ReceiptReceivableMoney,0.00))<A.Money THEN ISNULL(A.ReceiptReceivableMoney,0.00) ELSE A.Money END))
      AS NotMoney,(CASE WHEN (SumMoney-ISNULL(A.ReceiptReceivableMoney,0.00))<A.Money THEN ISNULL(A.ReceiptReceivableMoney,0.00) ELSE A.Money  END)+DiscountMoney AS CollectionMoneySum  
      FROM ( SELECT BT.Type,MIN(FK.Date) AS BeginDate,MAX(FK.Date) AS EndDate,FK.BillID,FK.BillCode,ET.TypeID AS EmployeeID,ET.Type AS Employee,BT.TypeID AS BtypeID,BT.Type AS Btype,FS.BillCode AS BillCodeDetail,
       AT.Type AS ATypeName,SUM(ISNULL(FKD.Money,0.00)) AS Money,FK.SumMoney,FK.Date,BT.AttnmanID,MT.Type AS Attnman,BT.Addr,MT.Tel AS AttnTel,BT.Tel,BT.ContacterName,FK.Remark,
       FK.RecoPerson,FK.BusinessID,FK.Maker,ET.Tel AS MakeTel,FS.ReceiptReceivableMoney,FSL.Number,FK.DiscountMoney
       FROM T_Stock_FeeBill FK WITH(NOLOCK) INNER JOIN dbo.T_Stock_FeeBillDetail FKDT  WITH(NOLOCK) ON FK.BillID=FKDT.BillID LEFT JOIN T_Stock_FinanceBill FS  WITH(NOLOCK)
       ON FS.BillCode=FKDT.SrcBillCode LEFT JOIN T_Stock_FinanceBillDetail FKD WITH (NOLOCK) ON FS.BillID=FKD.BillID LEFT JOIN T_Bill_SaleDispatchDetail FSL WITH(NOLOCK) 
       ON FSL.BillID=FKD.SrcBillID left JOIN dbo.T_DataList_BaseInfo BT  ON FK.BtypeID =BT.TypeID LEFT JOIN dbo.T_DataList_Atype AT ON FK.CarryAtype=AT.TypeID  LEFT JOIN dbo.T_DataList_Employees ET  
       ON FK.EmployeeID=ET.TypeID LEFT JOIN dbo.T_DataList_Manager MT  ON FK.ManagerID=MT.TypeID WHERE FK.Type= 0 AND FK.State =1 " + whereStr + @"AND FKDT.SrcBillType IN('T_Stock_FinanceBill','T_Bill_SaleFastDispatch') 
       GROUP BY FK.BillID,FK.BillCode,BT.Type,ET.TypeID,ET.Type,BT.TypeID,FS.BillCode,AT.Type,FK.SumMoney,FK.Date,BT.AttnmanID,MT.Type,BT.Addr,MT.Tel,
       BT.Tel,BT.ContacterName,FK.Remark,FK.RecoPerson,FK.BusinessID,FK.Maker,ET.Tel,FS.ReceiptReceivableMoney,FSL.Number,FK.DiscountMoney)A LEFT JOIN (SELECT FK.BtypeID,MAX(FK.Date) AS Date,FKDT.SrcBillCode,SUM(ISNULL(FKDT.Money,0.00)) AS Money 
       FROM dbo.T_Stock_FeeBillDetail FKDT INNER JOIN dbo.T_Stock_FeeBill FK ON FK.BillID=FKDT.BillID  WHERE FK.State=1 AND FK.Type=0  GROUP BY FK.BtypeID ,FKDT.SrcBillCode 
       )FAC ON FAC.BtypeID=A.BtypeID AND FAC.SrcBillCode=A.BillCode LEFT JOIN (SELECT D.SrcBillID,SUM(D.SendNum) AS Number FROM dbo.T_Stock_IoBillDetail D INNER JOIN dbo.T_Stock_IoBill S 
       ON S.BillID=D.BillID WHERE S.State=1 GROUP BY D.SrcBillID)N ON  N.SrcBillID=A.BillID LEFT JOIN (SELECT FEY.SrcBillCode,SUM(ISNULL(FEY.Money,0.00)) AS Money FROM T_Stock_FeeBill FK
       INNER JOIN T_Stock_FeeBillDetail FEY ON FEY.BillID=FK.BillID WHERE FK.State=1 AND FEY.SrcBillType ='T_Stock_FinanceBill' AND Type=1 GROUP BY FEY.SrcBillCode)Z ON A.BillCode=Z.SrcBillCode";

            // LastCollectionMoney and its date come from the Type=0 fee details summed per
            // customer and source code that matches the bill code. IsDispatch is 1 only when
            // Type=1 details sourced from finance bills sum above zero. OracleSqlPage gets the
            // page size and the number of rows to skip; for example, page 3 with pageSize 20 skips
            // 40.
            DataTable dt = DbHelperSQL.Query(DbHelperSQL.ConnectionStringERP(DBName),
                SQL_GET.OracleSqlPage(pageSize, (page - 1) * pageSize)).Tables[0];

            return dt;
        }

        /// <summary>
        /// 商家台账查询
        /// </summary>
        /// <param name="Business_ID"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="ShareUser"></param>
        /// <param name="BtypeID"></param>
        /// <param name="PayStatus"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public override DataTable GetShareAccountData(string Business_ID, string BeginDate, string EndDate, string ShareUser, string BtypeID, string PayStatus, ref int total, ref DataTable dtSum, int page, int pageSize, string DBName)
        {
            //总计
            string whereStr = "";
            //销售部门
            if (Business_ID.Length > 0)
            {
                whereStr += string.Format("AND FK.BusinessID = '{0}'", Business_ID.Replace("'", "''"));
            }
            //日期
            if (!string.IsNullOrEmpty(BeginDate) && !string.IsNullOrEmpty(EndDate))
            {
                // The date range applies only when both ends are given, and one bound alone adds
                // no filter; both bounds are inclusive.
                whereStr += " AND FK.Date >= '" + BeginDate.Replace("'", "''") + "' AND FK.Date <= '" + EndDate.Replace("'", "''") + "' ";
            }
            //业务人员
            if (ShareUser.Length > 0)
            {
                whereStr += string.Format("AND ET.TypeID = '{0}'", ShareUser.Replace("'", "''"));
            }
            //客户名称
            if (BtypeID.Length > 0)
            {
                whereStr += "AND BT.TypeID = '" + BtypeID.Replace("'", "''") + "'";
            }
            //分享支付状态
            if (PayStatus.Length > 0)
            {
                // Only the three listed statuses add a filter; any other non-empty value is
                // ignored and rows of every status are returned.
                if (PayStatus == "未支付")
                {
                    whereStr += " AND FK.PayStatus = '未支付' ";
                }
                else if (PayStatus == "已支付")
                {
                    whereStr += "AND FK.PayStatus = '已支付' ";
                }
                else if (PayStatus == "支付失败")
                {
                    whereStr += "AND FK.PayStatus = '支付失败' ";
                }
            }
            // total counts joined detail rows, not bills, which matches the page query's inner
            // join on every detail row; a bill with three details counts three times and fills
            // three rows.
            string strSql = @"SELECT Count(1)
FROM T_Stock_FeeBill FK	WITH(NOLOCK) inner join dbo.T_Stock_FeeBillDetail FKN WITH(NOLOCK) on FK.BillID=FKN.BillID
left join dbo.T_DataList_BaseInfo BT WITH(NOLOCK) ON FK.BtypeID = BT.TypeID left JOIN dbo.T_DataList_Employees ET WITH(NOLOCK) ON FK.EmployeeID = ET.TypeID
WHERE FK.State=1 and FK.Type=3 " + whereStr;
            total = Convert.ToInt32(DbHelperSQL.GetSingle(DbHelperSQL.ConnectionStringERP(DBName), strSql));

            // The totals cover only bills with the paid status literal plus the same whereStr, so
            // a filter on another status leaves no rows and the sums come back NULL. Joining
            // DISTINCT BillID counts each bill once, and the inner join to BaseInfo drops bills
            // without a matching customer. NoPayMoney is SumMoney minus paid detail Money; for
            // example, 500 - 200 = 300.
            string strSumSql =
               @"SELECT SUM(ISNULL(FK.SumMoney,0)) AS SumMoney,SUM(ISNULL(FK.OpenBalance,0)) AS OpenBalance,SUM(ISNULL(DT.Money,0)) AS Money,
                   SUM(ISNULL(FK.SumMoney,0)-isnull(DT.Money,0)) as NoPayMoney
                   FROM T_Stock_FeeBill FK WITH (NOLOCK)inner join (SELECT DISTINCT BillID FROM dbo.T_Stock_FeeBillDetail WITH (NOLOCK)) FKDT on FK.BillID=FKDT.BillID
                   inner JOIN dbo.T_DataList_BaseInfo BT WITH (NOLOCK) ON FK.BtypeID = BT.TypeID 
                   LEFT JOIN dbo.T_DataList_Employees ET WITH (NOLOCK) ON FK.EmployeeID = ET.TypeID
                   LEFT JOIN dbo.T_DataList_Manager MT WITH (NOLOCK) ON FK.ManagerID = MT.TypeID
                   left join (SELECT A1.BillID,sum(ISNULL(A2.Money,0)) AS Money FROM dbo.T_Stock_FeeBill A1 WITH (NOLOCK) INNER JOIN dbo.T_Stock_FeeBillDetail A2 WITH (NOLOCK) 
                   ON A1.BillID=A2.BillID WHERE A1.State=1 AND A1.Type=3  GROUP BY A1.BillID  )DT on DT.BillID=FK.BillID 
                   WHERE FK.State=1 and FK.Type=3 and FK.PayStatus='已支付' " + whereStr;

            // dtSum is replaced by the table from this query, whatever the caller passed in.
            dtSum = DbHelperSQL.Query(DbHelperSQL.ConnectionStringERP(DBName), strSumSql).Tables[0];

            // DT sums detail Money per Type=3 bill together with its date and the Weixin time and
            // order/trade numbers. isnull turns a NULL sum into 0, so NoPayMoney then equals
            // SumMoney. Style 120 cut to 10 characters yields yyyy-mm-dd dates.
            string SQL_GET = @"SELECT ET.Type AS Employee, ET.TypeID AS EmployeeID, BT.Type, BT.TypeID, FKN.SrcBillCode, FK.ShareAccountNo, BT.Addr, BT.Tel, 
                      BT.ContacterName, FK.BillID, FK.BillCode, CONVERT(VARCHAR(10), FK.Date, 120) AS Date, CONVERT(VARCHAR(Max), FK.Remark) AS Remark,FK.PayStatus,
                      FK.OuterContactMan, FK.OuterContactTel,FK.BusinessID, FK.Maker, CONVERT(VARCHAR(Max), FK.DispatchAddr) AS DispatchAddr, FK.SumMoney,
                      CONVERT(VARCHAR(10), FK.StartDate, 120) AS StartDate, CONVERT(VARCHAR(10), FK.EndDate, 120) AS EndDate, isnull(DT.Money,0) AS Money,
                      CONVERT(VARCHAR(10), DT.Date, 120) AS CalceDate, CONVERT(VARCHAR, DT.WeixinDateTime, 120) AS WeixinDateTime,
                      DT.WxOrderNo, DT.WxTradeNo, FK.SumMoney-isnull(DT.Money,0) as NoPayMoney 
FROM T_Stock_FeeBill FK with(Nolock) inner join dbo.T_Stock_FeeBillDetail FKN with(Nolock) on FK.BillID=FKN.BillID  left join dbo.T_DataList_BaseInfo BT with(Nolock) 
                      ON FK.BtypeID = BT.TypeID left JOIN dbo.T_DataList_Employees ET with(Nolock) ON FK.EmployeeID = ET.TypeID left JOIN dbo.T_DataList_Manager MT with(Nolock) 
                      ON FK.ManagerID = MT.TypeID  left join (SELECT A1.BillID, sum(A2.Money) AS Money, A1.Date, A1.WeixinDateTime, A1.WxOrderNo, A1.WxTradeNo 
					  from  dbo.T_Stock_FeeBill A1 with(nolock) inner join dbo.T_Stock_FeeBillDetail A2 with(nolock) on A1.BillID=A2.BillID WHERE A1.State=1 AND A1.Type=3 
                      GROUP BY A1.BillID,A1.Date, A1.WeixinDateTime, A1.WxOrderNo, A1.WxTradeNo)DT on DT.BillID=FK.BillID   WHERE FK.State=1 and FK.Type=3 " +
            whereStr + @"ORDER BY FK.Date DESC ";
            // The ORDER BY FK.Date DESC text is handed to OracleSqlPage with the page size and the
            // skip count (page - 1) * pageSize.
            DataTable dt = DbHelperSQL.Query(DbHelperSQL.ConnectionStringERP(DBName), SQL_GET.OracleSqlPage(pageSize, (page - 1) * pageSize)).Tables[0];
            return dt;
        }
        #endregion

        #region 配送单

        /// <summary>
        /// 配送单明细查询
        /// </summary>
        public override DataTable GetDetailDispatchBillList(string dispatchDate_begin, string dispatchDate_end, string userid, string dispatchState, string dispatchUnCom, ref int total, int page, int pageSize, string DBName)
        {
            // This one fragment is shared by the count query and the page query.
            string whereStr = "";
            //日期
            if (!string.IsNullOrEmpty(dispatchDate_begin) && !string.IsNullOrEmpty(dispatchDate_end))
            {
                string beginDate = dispatchDate_begin.Replace("'", "''");
                string endDate = dispatchDate_end.Replace("'", "''");
                // A row matches when either its bill Date or its DispatchDate falls within the
                // inclusive range; the range applies only when both ends are given.
                whereStr += " AND (D.Date BETWEEN '" + beginDate + "' AND '" + endDate + "' OR D.DispatchDate BETWEEN '" + beginDate + "' AND '" + endDate + "') ";
            }
            //配送人员
            if (!string.IsNullOrEmpty(userid))
            {
                // The employee filter compares against the dispatch bill's EmployeeID column.
                whereStr += " AND D.EmployeeID = '" + userid.Replace("'", "''") + "'";
            }
            //配送状态
            if (dispatchState != "全部")
            {
                // Any dispatchState other than the literal in the comparison adds an exact-match
                // filter; null is not equal to it, so null filters on an empty DispatchState.
                whereStr += " AND D.DispatchState = '" + (dispatchState ?? "").Replace("'", "''") + "'";
            }
            string strSql = @"SELECT COUNT(1) FROM dbo.T_Bill_SaleDispatch D WITH(NOLOCK) 
                      LEFT JOIN dbo.T_DataList_Employees ET WITH(NOLOCK) ON D.EmployeeID = ET.TypeID WHERE D.State=1 " + whereStr;
            // The count uses the same State=1 condition and filters as the page query below, so
            // total matches the rows that can be paged.
            total = Convert.ToInt32(DbHelperSQL.GetSingle(DbHelperSQL.ConnectionStringERP(DBName), strSql));

            // Paging is done in SQL. Rows are numbered by Date descending, and TOP takes pageSize
            // rows after the first (page - 1) * pageSize. Page 2 with pageSize 10 returns
            // RowNumber 11 to 20, and page 1 starts at row 1.
            string SQL_GET = string.Format(@"SELECT TOP {1} * FROM (SELECT ROW_NUMBER() OVER (ORDER BY D.Date DESC) AS RowNumber, D.BillID, D.BillCode, 
                      CONVERT(VARCHAR(10), D.Date, 120) AS Date, CONVERT(VARCHAR(10), D.DispatchDate, 120) AS DispatchDate, D.DispatchState, 
                      ET.TypeID AS EmployeeID, ET.Type AS Employee, CONVERT(VARCHAR(Max), D.Remark) AS Remark
                      FROM dbo.T_Bill_SaleDispatch D WITH(NOLOCK) LEFT JOIN dbo.T_DataList_Employees ET WITH(NOLOCK) ON D.EmployeeID = ET.TypeID 
                      WHERE D.State=1 {0})T WHERE T.RowNumber > {2} ORDER BY T.RowNumber", whereStr, pageSize, (page - 1) * pageSize);
            // Unlike the other paged lookups, this query already holds its paging, so it runs as
            // built without OracleSqlPage.
            DataTable dt = DbHelperSQL.Query(DbHelperSQL.ConnectionStringERP(DBName), SQL_GET).Tables[0];
            return dt;
        }
        #endregion
    }
}
