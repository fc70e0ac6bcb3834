/*
 * Runs T-SQL against the BType table and related bill, stock, employee and appointment tables for
 * the database named by each call. Every method builds a query string, passes each quoted value
 * through ToSqlText, and runs it on a connection from GetPubConnectionx using RunProcedure,
 * GetSingle, GetItemInt or ExecuteNonQuery. No state is kept between calls, so the methods can be
 * called in any order. The two list methods page their rows with ROW_NUMBER and also hand back the
 * unpaged total through a ref parameter.
 */
namespace DBUtility.WEBEditionName
{
    using System;
    using System.Data;
    using DBUtility;
    using SqlHelp = DBUtility.PubConstant;
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// Reports whether another BType row already uses the given number as its mobile or office
        /// phone. When btypeid is given, that row is left out, so an update can keep the number it
        /// already has.
        /// </summary>
        public override bool CheckMobileWhenUpdateBtype(string btypeid, string mobile, string DBName)
        {
            // The && short-circuits, so no query runs when mobile fails IsExistString. The IN
            // subquery left-joins BTaxState, and ISNULL turns a missing tax state into 0, so rows
            // with no tax state still count; only rows whose TaxStateAll is 2 are ignored. The 1
            // == 1 : 0 == 1 pair just yields true or false.
            return (mobile.IsExistString() && SqlHelp.GetItemInt(string.Format(
                    "SELECT COUNT(1) TypeID FROM dbo.BType WHERE {0} ( MobilePhone ='{1}' OR OfficePhone ='{1}') {2}",
                    !btypeid.IsExistString() ? "" : string.Format(" TypeID<>'{0}' AND ", ToSqlText(btypeid)), ToSqlText(mobile),
                    "AND dbo.BType.TypeID IN (SELECT dbo.BType.TypeID FROM dbo.BType LEFT JOIN dbo.BTaxState ON dbo.BType.BTaxStateID = dbo.BTaxState.TaxStateID WHERE ISNULL(dbo.BTaxState.TaxStateAll, 0)<>2)"), DBName) > 0) ?
                    1 == 1 : 0 == 1;
        }
        /// <summary>
        /// 处理新增修改时表BType的UpdateTag字段
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="typeid">往来单位id</param>
        public static void UpdateBtypeUpdateTag(string DbName, string typeid)
        {
            // NEWID() writes a fresh GUID on every call, so UpdateTag changes even when no other
            // column of the row changed.
            string strSql = string.Format(" UPDATE dbo.BType SET dbo.BType.UpdateTag=NEWID() WHERE dbo.BType.TypeID='{0}' ",
                                          ToSqlText(typeid.ToString()));
            int count = SqlHelp.ExecuteNonQuery(SqlHelp.GetPubConnectionx(DbName), strSql);
        }
        /// <summary>
        /// 取往来客户
        /// </summary>
        /// <param name="DBName">库名（数据库上下文）</param>
        public override DataTable GetBtypeidToSelect(string DBName)
        {
            // Returns only rows with IsUsed = 1, ordered by TypeCode, and takes the first table of
            // the returned DataSet.
            return SqlHelp.RunProcedure(
                SqlHelp.GetPubConnectionx(DBName),
                "SELECT TypeID,TypeCode,TypeName,ParentID FROM BType WHERE dbo.BType.IsUsed = 1 ORDER BY TypeCode").Tables[0];
        }
        /// <summary>
        /// 往来单位结算对账列表
        /// </summary>
        /// <param name="page">页</param>
        /// <param name="pagesize">每页显示记录数量</param>
        /// <param name="count">记录数</param>
        /// <param name="begindate">开始日期</param>
        /// <param name="enddate">结束日期</param>
        /// <param name="loginid">登陆帐号</param>
        /// <param name="lode">是否查询商铺(1:仅查供应商，2又查供应商又查商铺)</param>
        /// <param name="DBName">库名（数据库上下文）</param>
        public override DataTable GetBtypeFinishTableList(int page, int pagesize, ref DataTable count, string begindate, string enddate, string loginid, string lode, string DBName)
        {
            // The FullName of the BillManage row in SchemaInfo is read as a date. Its first row
            // picks which column the date filter compares below.
            string strsql1 = " SELECT FullName FROM dbo.SchemaInfo WHERE SchemaName='BillManage' ";
            DataTable db = SqlHelp.RunProcedure(
                SqlHelp.GetPubConnectionx(DBName), strsql1).Tables[0];
            // statato stays 1 when SchemaInfo has no BillManage row. It becomes 2 only when the
            // current time is later than that stored date.
            int statato = 1;
            if (db.Rows.Count > 0)
            {
                string denominatordate = db.Rows[0][0].ToString();
                if (DateTime.Now.CompareTo(denominatordate.ToDate()) > 0)
                {
                    statato = 2;
                }
            }
            string todate = "";
            string newtodate = "";
            string statetodate = "";
            // Each FormatString below gets both dates, but the templates use only {0}, so every
            // date filter compares against begindate.
            if (begindate.IsExistString() || enddate.IsExistString())
            {
                if (statato == 2)
                {
                    // When statato is 2, the outer filter compares BType.FullName with begindate
                    // instead of BType.BeginDate.
                    newtodate = SqlHelp.FormatString("AND FullName<='{0}'", ToSqlText(begindate), ToSqlText(enddate));
                }
                else
                {
                    newtodate = SqlHelp.FormatString("AND dbo.BType.BeginDate<='{0}'", ToSqlText(begindate), ToSqlText(enddate));
                }
                // todate fills slot {1} of the amount subqueries and keeps rows whose CheckDate is
                // NULL or not after begindate.
                todate = SqlHelp.FormatString("AND (CheckDate IS NULL OR CheckDate<='{0}')", ToSqlText(begindate), ToSqlText(enddate));
                // statetodate fills slot {2} and compares the outer BType.CheckDate with
                // begindate. It either keeps all rows of a subquery or none of them.
                statetodate = SqlHelp.FormatString("AND dbo.BType.CheckDate >'{0}'", ToSqlText(begindate), ToSqlText(enddate));
            }
            // The DISABLED filter is appended to the outer WHERE whether or not a date was given.
            if (loginid.IsExistString())
            {
                newtodate += " AND DISABLED IS NULL";
            }
            // Only units with TypeTag = 2 are listed. Each amount adds the sums under filter {1}
            // and subtracts the sums under filter {2}. With both dates empty, {1} and {2} are both
            // empty, so SalesAmount and CashAmount cancel to 0 and SettlementAmount reduces to
            // CBalance total minus ARStatement total. The CBalance sums have no ISNULL, so a unit
            // with no CBalance rows gets NULL for CashAmount and SettlementAmount.
            string strsql = string.Format(@"SELECT  dbo.BType.TypeID ,
										        dbo.BType.TypeName ,
										        ( SELECT    ISNULL(SUM(dbo.BProduction.SendQuantity + dbo.BProduction.StoreQuantity), 0)
										          FROM      dbo.BProduction
										          WHERE     BProduction.BTypeID = dbo.BType.TypeID {1}
										        ) - ( SELECT    ISNULL(SUM(dbo.BProduction.SendQuantity + dbo.BProduction.StoreQuantity), 0)
										              FROM      dbo.BProduction
										              WHERE     dbo.BProduction.BTypeID = dbo.BType.TypeID {2}
										            ) - ( SELECT    ISNULL(SUM(dbo.BProductionWarehouse.Quantity), 0)
										                  FROM      dbo.BProductionWarehouse
										                  WHERE     dbo.BProductionWarehouse.BTypeID = dbo.BType.TypeID {1}
										                ) + ( SELECT    ISNULL(SUM(dbo.BProductionWarehouse.Quantity), 0)
										                      FROM      dbo.BProductionWarehouse
										                      WHERE     dbo.BProductionWarehouse.BTypeID = dbo.BType.TypeID {2}
										                    ) SalesAmount ,
										        ( SELECT    SUM(dbo.CBalance.LendAmount)
										          FROM      dbo.CBalance
										          WHERE     dbo.CBalance.TypeID = dbo.BType.TypeID {1}
										        ) - ( SELECT  SUM(dbo.CBalance.LendAmount)
										              FROM    dbo.CBalance
										              WHERE   dbo.CBalance.TypeID = dbo.BType.TypeID {2}
										            ) - ( SELECT   ISNULL(SUM(dbo.ARStatement.LendMoney), 0)
										                  FROM      dbo.ARStatement
										                  WHERE     dbo.ARStatement.BTypeID = dbo.BType.TypeID {2}
										                ) + ( SELECT   ISNULL(SUM(dbo.ARStatement.LendMoney), 0)
										                      FROM      dbo.ARStatement
										                      WHERE     dbo.ARStatement.BTypeID = dbo.BType.TypeID {1}
										                    ) CashAmount ,
										        ( SELECT    SUM(dbo.CBalance.LendAmount)
										          FROM      dbo.CBalance
										          WHERE     dbo.CBalance.TypeID = dbo.BType.TypeID {2}
										        ) - ( SELECT    ISNULL(SUM(dbo.ARStatement.LendMoney), 0)
										              FROM      dbo.ARStatement
										              WHERE     dbo.ARStatement.BTypeID = dbo.BType.TypeID {1}
										            ) - ( SELECT   ISNULL(SUM(dbo.BCost.BillAmount), 0)
										                  FROM      dbo.BCost
										                  WHERE     dbo.BCost.BTypeID = dbo.BType.TypeID {1}
										                ) + ( SELECT   ISNULL(SUM(dbo.BCost.BillAmount), 0)
										                      FROM      dbo.BCost
										                      WHERE     dbo.BCost.BTypeID = dbo.BType.TypeID {2}
										                    ) SettlementAmount
										FROM    dbo.BType
										WHERE   dbo.BType.TypeTag = 2 {0}
										", newtodate, todate, statetodate);
            // count receives the whole unpaged result, ordered by TypeCode, not a number.
            count = SqlHelp.RunProcedure(
                SqlHelp.GetPubConnectionx(DBName), strsql + " ORDER BY BType.TypeCode ").Tables[0];
            // The page is numbered by TypeID, not TypeCode. Rows ({4}-1)*{3}+1 through {4}*{3} are
            // kept, so page 2 with pagesize 10 gives rows 11 to 20.
            string dss = @"   SELECT  *
						            FROM    ( SELECT    ROW_NUMBER() OVER ( ORDER BY T.TypeID ) RowNumber ,
								                        * FROM  ( {5} ) T) HH
						            WHERE   RowNumber BETWEEN ( {4} - 1 ) * {3} + 1 AND {4} * {3}";
            object[] dst = new object[6];
            dst[0] = newtodate;
            dst[1] = todate;
            dst[2] = statetodate;
            dst[3] = pagesize;
            dst[4] = page;
            dst[5] = strsql;
            // Slots {0} to {2} of dst are not referenced by the template. strsql goes in as an
            // argument, so its text is inserted as it is and not parsed as a format string.
            string strsql2 = string.Format(dss, dst);

            return SqlHelp.RunProcedure(SqlHelp.GetPubConnectionx(DBName), strsql2).Tables[0];
        }
        /// <summary>
        /// 查找所有产品及其库存信息
        /// </summary>
        /// <param name="DBName">库名（数据库上下文）</param>
        public override DataTable GetStockAll(string DBName)
        {
            // ISNULL(ProdImage,0x)<>0x drops products whose image is NULL or zero-length. Only
            // GoodsID is returned, ordered by ProdCode.
            return SqlHelp.RunProcedure(
                SqlHelp.GetPubConnectionx(DBName), 
                "SELECT ProdTypeID.GoodsID FROM dbo.V_ProdTypeID AS ProdTypeID WHERE ISNULL(ProdTypeID.ProdImage,0x)<>0x AND ProdTypeID.IsUsed<>0 ORDER BY ProdCode").Tables[0];
        }
        /// <summary>
        /// 查找所有员工
        /// </summary>
        /// <param name="DBName">库名（数据库上下文）</param>
        public override DataTable GetEmployeeAll(string DBName)
        {
            // Same image test as GetStockAll, on EmpImage. Only the TypeID of active employees is
            // returned, with no ORDER BY.
            return SqlHelp.RunProcedure(
                SqlHelp.GetPubConnectionx(DBName), 
                "SELECT dbo.Employee.TypeID FROM dbo.Employee WHERE Employee.IsUsed <> 0 AND ISNULL(Employee.EmpImage,0x)<>0x").Tables[0];
        }
        /// <summary>
        /// 查找账单列表
        /// </summary>
        /// <param name="beginbilldate">开始账单日期</param>
        /// <param name="endbilldate">截至账单日期</param>
        /// <param name="beginusedate">开始使用日期</param>
        /// <param name="endusedate">截至使用日期</param>
        /// <param name="loginid">登陆账号编号</param>
        /// <param name="btypeid">往来单位编号</param>
        /// <param name="moneyname">账单名称</param>
        /// <param name="ExplainName">说明</param>
        /// <param name="billtypeid">账单类型编号</param>
        /// <param name="state">状态</param>
        /// <param name="atypeid">账户编号</param>
        /// <param name="accountid">账目编号</param>
        /// <param name="page">页</param>
        /// <param name="pagesize">每页显示记录数量</param>
        /// <param name="count">记录数</param>
        /// <param name="DBName">库名（数据库上下文）</param>
        public override DataTable GetMoneyBillTableList(
         string beginbilldate, string endbilldate, string beginusedate, string endusedate, string loginid, string btypeid, string moneyname, string ExplainName, string billtypeid, string state, string atypeid, string accountid, int page, int pagesize, ref int count, string DBName)
        {
            // Each non-empty filter adds an AND clause to strwhere. The WHERE 1=1 in both queries
            // lets the first clause also start with AND. Clauses with no leading space still
            // parse, because each follows a closing quote.
            string strwhere = "";
            if (beginbilldate.IsExistString())
            {
                strwhere += SqlHelp.FormatString(" AND dbo.FunMoneyBill.MoneyDate >= '{0}'", ToSqlText(beginbilldate));
            }
            if (endbilldate.IsExistString())
            {
                strwhere += SqlHelp.FormatString(" AND dbo.FunMoneyBill.MoneyDate <= '{0}'", ToSqlText(endbilldate));
            }
            if (beginusedate.IsExistString())
            {
                strwhere += SqlHelp.FormatString(" AND dbo.FunMoneyBill.UseDate >= '{0}'", ToSqlText(beginusedate));
            }
            if (endusedate.IsExistString())
            {
                strwhere += SqlHelp.FormatString(" AND dbo.FunMoneyBill.UseDate <= '{0}'", ToSqlText(endusedate));
            }
            if (loginid.IsExistString())
            {
                strwhere += SqlHelp.FormatString("AND dbo.FunMoneyBill.CreateOper = '{0}'", ToSqlText(loginid));
            }
            if (btypeid.IsExistString())
            {
                strwhere += SqlHelp.FormatString("AND dbo.FunMoneyBill.BTypeID = '{0}'", ToSqlText(btypeid));
            }
            if (moneyname.IsExistString())
            {
                // The name is matched anywhere in MoneyName. ToSqlText only doubles quotes, so %
                // or _ typed in the input still act as LIKE wildcards, and the same holds for
                // ExplainName.
                strwhere += SqlHelp.FormatString("AND dbo.FunMoneyBill.MoneyName LIKE '%{0}%'", ToSqlText(moneyname));
            }
            if (ExplainName.IsExistString())
            {
                strwhere += SqlHelp.FormatString("AND dbo.FunMoneyBill.ExplainName LIKE '%{0}%'", ToSqlText(ExplainName));
            }
            if (billtypeid.IsExistString())
            {
                strwhere += SqlHelp.FormatString("AND dbo.FunMoneyBill.BillTypeID = '{0}'", ToSqlText(billtypeid));
            }
            if (state.IsExistString())
            {
                strwhere += SqlHelp.FormatString("AND dbo.FunMoneyBill.State = '{0}'", ToSqlText(state));
            }
            if (atypeid.IsExistString())
            {
                strwhere += SqlHelp.FormatString("AND dbo.FunMoneyBill.ATypeID = '{0}'", ToSqlText(atypeid));
            }
            if (accountid.IsExistString())
            {
                strwhere += SqlHelp.FormatString("AND dbo.FunMoneyBill.AccountID = '{0}'", ToSqlText(accountid));
            }
            // The count uses the same strwhere as the page query, so it is the total of matching
            // bills across all pages.
            count = (int)SqlHelp.GetSingle(SqlHelp.GetPubConnectionx(DBName), SqlHelp.FormatString("SELECT COUNT(dbo.FunMoneyBill.MoneyBillID) FROM dbo.FunMoneyBill WHERE 1=1 {0}", strwhere));
            // Bills are numbered by MoneyBillID. Page 3 with pagesize 20 keeps RowNumber 41
            // through 60.
            return SqlHelp.RunProcedure(
                SqlHelp.GetPubConnectionx(DBName), 
                SqlHelp.FormatString("SELECT * FROM (SELECT ROW_NUMBER() OVER(ORDER BY MoneyBillID) RowNumber,* FROM dbo.FunMoneyBill WHERE 1=1 {0})HH WHERE RowNumber BETWEEN ({2}-1)*{1}+1 AND {2}*{1}", strwhere, pagesize, page)).Tables[0];
        }
        /// <summary>
        /// 根据UserCode获取typeid
        /// </summary>
        /// <param name="usercode">UserCode</param>
        /// <param name="DBName">库名（数据库上下文）</param>
        public override string GetTypeIDByUserCode(string usercode, string DBName)
        {
            // Returns the TypeID of the employee whose UserCode matches, turned into a string.
            return SqlHelp.GetSingle(SqlHelp.GetPubConnectionx(DBName), "SELECT dbo.Employee.TypeID FROM dbo.Employee WHERE Employee.UserCode='" + ToSqlText(usercode) + "'").ToString();
        }
        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="busercode">经办人</param>
        /// <param name="logincode">用户名</param>
        /// <param name="fullname">姓名</param>
        /// <param name="DBName">库名（数据库上下文）</param>
        public override int GetTypeIDByUserCode(string busercode, string logincode, string fullname, string DBName)
        {
            // Counts active BType rows matching all three values. fullname is compared with
            // TypeName and logincode with FullName, while busercode is compared with TypeCode.
            return (int)SqlHelp.GetSingle(SqlHelp.GetPubConnectionx(DBName), string.Format("SELECT COUNT(TypeID) FROM BType WHERE BType.IsUsed = 1 AND BType.TypeCode = '{0}' AND BType.TypeName = '{1}' AND BType.FullName = '{2}'", ToSqlText(busercode), ToSqlText(fullname), ToSqlText(logincode)));
        }
        /// <summary>
        /// 根据预约单获取数量
        /// </summary>
        /// <param name="busercode">经办人</param>
        /// <param name="DBName">库名（数据库上下文）</param>
        public override int GetNumByBUserCode(string busercode, string DBName)
        {
            // COUNT(BTypeID) counts only appointments whose BTypeID is not NULL.
            return (int)SqlHelp.GetSingle(SqlHelp.GetPubConnectionx(DBName), string.Format("SELECT COUNT(dbo.BAppoint.BTypeID) FROM BAppoint WHERE BAppoint.BUserCode = '{0}' ", ToSqlText(busercode)));
        }
        /// <summary>
        /// 客户回访情况查询
        /// </summary>
        /// <param name="billdate">日期</param>
        /// <param name="DBName">库名（数据库上下文）</param>
        public override DataTable GetCusVisitedInfo(string billdate, string DBName)
        {
            // Calls the table-valued function f_GetCusVisitedInfo with billdate. Dep is selected
            // ahead of the * columns so it comes first in the result.
            string strsql = string.Format(
                "SELECT Dep,* FROM dbo.f_GetCusVisitedInfo('{0}')", ToSqlText(billdate));
            return SqlHelp.RunProcedure(
                SqlHelp.GetPubConnectionx(DBName), strsql).Tables[0];
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// it's becomes it''s. A null value comes back as null, and the Format call then inserts it
        /// as an empty string.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
