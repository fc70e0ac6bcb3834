/*
 * Runs SQL against a database chosen by name: business-partner checks and updates, paged partner
 * settlement totals, money-bill listing, and lookups in stores, users and employees. Each method
 * opens its own connection through DbHelperSQL.ConnectToDB(DBName) and shares no state with the
 * others. Filters are built by splicing EscapeSql-processed text into SQL strings. The two paged
 * queries number rows with ROW_NUMBER and keep one page. Their matching totals come back through a
 * ref parameter.
 */
using System;
using System.Linq;
using DBUtility;
using System.Data;
using Model;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns true when another BType row of type 7, 10 or 11 already has this mobile, and
        /// false when none does.
        /// </summary>
        public override bool CheckMobileWhenUpdateBtype(string btypeid, string mobile, string DBName)
        {

            // An empty or whitespace mobile skips the query and falls through to return true.
            if (!string.IsNullOrWhiteSpace(mobile))
            {
                DbHelperSQL dbh = DbHelperSQL.ConnectToDB(DBName);

                // Every caller-supplied value passes through EscapeSql before it is quoted into
                // the SQL text.
                string strWhere = string.Format(" mobile='{0}' and btype in ({1}) ", EscapeSql(mobile), "7,10,11");
                // With a btypeid, that partner's own row is excluded, so on update a partner
                // keeping its own number is not counted against itself.
                if (!string.IsNullOrWhiteSpace(btypeid))
                {
                    strWhere += string.Format(" and typeid<>'{0}' ", EscapeSql(btypeid));
                }
                // Only the row count matters. Any match yields true.
                return (Convert.ToInt32(dbh.Query("select TypeID from BType where " + strWhere).Tables[0].Rows.Count) > 0);
            }
            // Reached only when mobile is empty or whitespace.
            return true;

        }

        /// <summary>
        /// Adds one to UpdateTag on the BType row with this TypeID. If no row matches, nothing
        /// changes and no error is raised here.
        /// </summary>
        public void UpdateBtypeUpdateTag(string DbName, string typeid)
        {
            string strEditCustomer = string.Format(@" UPDATE BType SET UpdateTag=UpdateTag+1 WHERE TypeID='{0}'", EscapeSql(typeid));
            int result = DbHelperSQL.ConnectToDB(DbName).ExecuteSql(strEditCustomer);
        }

        /// <summary>
        /// Returns every column of each BType row whose IsState is 1, across all business types.
        /// </summary>
        public override System.Data.DataTable GetBtypeidToSelect(string DBName)
        {
            return DbHelperSQL.ConnectToDB(DBName).Query("select * from BType where IsState=1 ").Tables[0];
        }
        /// <summary>
        /// Fills count with one row of grand totals and returns one page of per-partner totals. The
        /// partners are active BType rows of type 7, 10 or 11, ordered by TypeID.
        /// </summary>
        public override System.Data.DataTable GetBtypeFinishTableList(int page, int pagesize, ref System.Data.DataTable count, string begindate, string enddate, string loginid, string lode, string DBName)
        {
            string strWhereTemp = string.Format("WHERE 0={0} ", string.Empty);
            System.Data.DataTable dtCount = DbHelperSQL.ConnectToDB(DBName).Query(strWhereTemp).Tables[0];
            // For an enum, GetHashCode gives its underlying integer, so btpyeType holds the All
            // value unless the setting below switches it to AllInAll.
            int btpyeType = Model.BType.BusinessType.All.GetHashCode();
            if (dtCount.Rows.Count > 0)
            {

                // When the first row's ShowSellMyselfIn reads "1", the mode becomes AllInAll,
                // which changes how the date filter below is applied.
                if (dtCount.Rows[0]["ShowSellMyselfIn"].ToString() == "1")
                {
                    btpyeType = Model.BType.BusinessType.AllInAll.GetHashCode();
                }
            }
            string strWhere1 = "";
            string strWhere2 = "";
            string strWhere3 = "";
            // Date filters apply only when both begindate and enddate are non-blank. If either is
            // missing, all three sums cover every date.
            if (!(string.IsNullOrWhiteSpace(begindate) || string.IsNullOrWhiteSpace(enddate)))
            {
                // In All mode the split-account money sum is limited to the date range.
                if (btpyeType==Model.BType.BusinessType.All.GetHashCode())
                {
                    strWhere1 += string.Format("and sb.AccountDate between '{0}' and '{1}' ", EscapeSql(begindate), EscapeSql(enddate));
                }
                else
                {
                    // Otherwise the money subquery gets 0=1 and matches no rows, so its SUM is
                    // NULL whenever dates are given.
                    strWhere1 += string.Format("and  0=1 ");
                }
                // The bill and must-pay sums always take the date range when both dates exist,
                // whatever the mode.
                strWhere2 += string.Format("and sb.AccountDate between '{0}' and '{1}' ", EscapeSql(begindate), EscapeSql(enddate));
                strWhere3 += string.Format("and sb.AccountDate between '{0}' and '{1}' ", EscapeSql(begindate), EscapeSql(enddate));

            }
            // The loginid and lode filters are added to strWhere1 only, so they affect the money
            // column but not billmoney or mustpay.
            if (!string.IsNullOrWhiteSpace(loginid))
            {
                strWhere1 += string.Format(@"and USC.LoginID in ('{0}') ",  EscapeSql(loginid));
            }
            if (!string.IsNullOrWhiteSpace(lode))
            {
                strWhere1 += string.Format(@"and U.LoginID in ('{0}') ",  EscapeSql(lode));
            }
            // Placeholders {0}, {1} and {2} take strWhere1, strWhere2 and strWhere3 in turn. The
            // count column ignores all filters and counts the same active partners that the page
            // query lists.
            string strCount = string.Format(@" select (select sum(ISNULL([Money],0)) from SplitAccountBill SP inner join sal sb on sb.SalID=SP.SalID where 1=1 {0}) as [money],
		                    (select SUM(ReceivableMoney)+sum([Money]) from sal sb where 1=1 {1}) as [billmoney],
		                    (select sum(MustPay) from inIntegrated sb where BillIsTrue=1 {2}) as [mustpay],
		                    (select count(*) from BType where BType in (7,10,11) and IsState=1) as [count] ", strWhere1, strWhere2, strWhere3);
            // The totals table is handed back through the ref parameter. The caller's incoming
            // table is replaced, not read.
            count = DbHelperSQL.ConnectToDB(DBName).Query(strCount).Tables[0];
            // Each partner row gets the same three sums, each restricted to sb.BTypeID = T.TypeID.
            // The page keeps ida from (page-1)*pagesize+1 to page*pagesize. For example, page 3
            // with pagesize 20 keeps rows 41 to 60.
            string sql = string.Format(@" select (select sum(ISNULL([Money],0)) from SplitAccountBill SP inner join sal sb on sb.SalID=SP.SalID where sb.BTypeID=T.TypeID {0}) as [money],
		                    (select SUM(ReceivableMoney)+sum([Money]) from sal sb where sb.BTypeID=T.TypeID {1}) as [billmoney],
		                    (select sum(MustPay) from inIntegrated sb where BillIsTrue=1 and sb.BTypeID=T.TypeID {2}) as [mustpay],
                            * from (
                             SELECT ROW_NUMBER() OVER(order by BType.TypeID) as ida,  BType.TypeName ,BType.BType,BType.TypeID from BType where BType in (7,10,11) and IsState=1
                        ) as T where T.ida between (({4} - 1) * {3} + 1) and ({4} * {3}) ", strWhere1, strWhere2, strWhere3, pagesize, page);
            System.Data.DataTable dt = DbHelperSQL.ConnectToDB(DBName).Query(sql).Tables[0];
             
            return dt;
        }
        /// <summary>
        /// 获得库存
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetStockAll(string DBName)
        {
            // Lists stores whose DeleteTag is 0, with all columns.
            return DbHelperSQL.ConnectToDB(DBName).Query("select * from Store where DeleteTag=0 ").Tables[0];
        }

        /// <summary>
        /// 获得用户信息
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetEmployeeAll(string DBName)
        {
            // Lists UserInfo rows whose IsState is 1, with all columns.
            return DbHelperSQL.ConnectToDB(DBName).Query("select * from UserInfo where IsState=1 ").Tables[0];
        }

        /// <summary>
        /// 获得收支列表
        /// </summary>
        /// <param name="beginbilldate"></param>
        /// <param name="endbilldate"></param>
        /// <param name="beginusedate"></param>
        /// <param name="endusedate"></param>
        /// <param name="loginid"></param>
        /// <param name="btypeid"></param>
        /// <param name="moneyname"></param>
        /// <param name="ExplainName"></param>
        /// <param name="billtypeid"></param>
        /// <param name="state"></param>
        /// <param name="atypeid"></param>
        /// <param name="accountid"></param>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetMoneyBillTableList(string beginbilldate, string endbilldate, string beginusedate, string endusedate, string loginid, string btypeid, string moneyname, string ExplainName, string billtypeid, string state, string atypeid, string accountid, int page, int pagesize, ref int count, string DBName)
        {
            // Collects every optional filter into one fragment. The same fragment feeds both the
            // count query and the page query, so the total and the page always agree.
            string strWhereTemp = "";
            // Each date range applies only when both its start and its end are non-blank. Bill
            // date and use date can be combined.
            if (!(string.IsNullOrWhiteSpace(beginbilldate) || string.IsNullOrWhiteSpace(endbilldate)))
            {
                strWhereTemp = string.Format(@"{0}and bill.BillDate between '{1}' and '{2}' ", strWhereTemp, EscapeSql(beginbilldate), EscapeSql(endbilldate));
            }
            if (!(string.IsNullOrWhiteSpace(beginusedate) || string.IsNullOrWhiteSpace(endusedate)))
            {
                strWhereTemp = string.Format(@"{0}and bill.UseDate between '{1}' and '{2}' ", strWhereTemp, EscapeSql(beginusedate), EscapeSql(endusedate));
            }
            // Each single-value filter uses IN with one quoted value, which behaves as equality.
            if (!string.IsNullOrWhiteSpace(loginid))
            {
                strWhereTemp += string.Format(@" and  uc.LoginID in ('{0}')", EscapeSql(loginid));
            }
            if (!string.IsNullOrWhiteSpace(btypeid))
            {
                strWhereTemp += string.Format(@" and bd.TypeID in ('{0}') ", EscapeSql(btypeid));
            }
            if (!string.IsNullOrWhiteSpace(moneyname))
            {
                strWhereTemp += string.Format(@" and m.MoneyName in ('{0}') ", EscapeSql(moneyname));
            }
            if (!string.IsNullOrWhiteSpace(ExplainName))
            {
                strWhereTemp += string.Format(@" and e.ExplainName in ('{0}') ", EscapeSql(ExplainName));
            }
            if (!string.IsNullOrWhiteSpace(billtypeid))
            {
                strWhereTemp += string.Format(@" and bill.BillTypeID in ('{0}') ", EscapeSql(billtypeid));
            }
            if (!string.IsNullOrWhiteSpace(state))
            {
                strWhereTemp += string.Format(@" and bill.[State] in ('{0}') ", EscapeSql(state));
            }
            if (!string.IsNullOrWhiteSpace(atypeid))
            {
                strWhereTemp += string.Format(@" and a.AtypeID in ('{0}') ", EscapeSql(atypeid));
            }
            if (!string.IsNullOrWhiteSpace(accountid))
            {
                strWhereTemp += string.Format(@" and ma.AccountID in ('{0}') ", EscapeSql(accountid));
            }
            // Counts matching bills through the same left joins as the page query, so join fan-out
            // counts the same in both. Only the first result set is read. The trailing select 0
            // statements are not used.
            count = Convert.ToInt32(DbHelperSQL.ConnectToDB(DBName).Query(string.Format(@"SELECT count(MoneyBillID) FROM MoneyBill bill WITH(NOLOCK)
left join BType bd on bd.TypeID=bill.BTypeID 
left join UserInfo uc on uc.TypeID=bill.CreateTypeID 
left join MoneyType m on m.MoneyID=bill.MoneyID 
left join ExpressCon e on e.ExplainID=bill.ExplainID 
left join billType bt on bt.BillType=bill.billtypeid 
left join  Sal s on s.BillNumberID=bill.MoneyBillID 
left join AssistantAccounting a on a.InfoType=1 and a.InfoID=s.SalID 
left join  Assistant_More ma on ma.AsstID=a.AsstID 
left join Store st on st.StoreID=bill.StoreID 
left join Employee emp on emp.EmployeeID=s.EmployeeID 
left join Difference diff on diff.DifferenceID=bill.BillTypeID 
left join StateType t ON t.State=bill.State 
where 1=1 {0} ;select 0;select 0;", strWhereTemp)).Tables[0].Rows[0][0]);

            // Orders by bill date, newest first, then keeps rows (page-1)*pagesize+1 through
            // page*pagesize. Joined names are wrapped in isnull so that missing lookups show as
            // empty strings.
            return DbHelperSQL.ConnectToDB(DBName).Query(string.Format(@"select * from (
            select ROW_NUMBER() OVER(order by bill.billdate desc) as ida,bill.*,isnull(bd.TypeName,'') as TypeName,isnull(uc.FullName,'') as FullName,isnull(m.MoneyName,'') as MoneyName,isnull(e.ExplainName,'') as ExplainName,bt.BillTypeName,diff.DifferenceName,isnull(ma.SaleAccountName,'') as SaleAccountName,m.CashTag,t.StateName,st.StoreName,emp.FullName as emfullname from MoneyBill bill WITH(NOLOCK)
left join BType bd on bd.TypeID=bill.BTypeID 
left join UserInfo uc on uc.TypeID=bill.CreateTypeID 
left join MoneyType m on m.MoneyID=bill.MoneyID 
left join ExpressCon e on e.ExplainID=bill.ExplainID 
left join billType bt on bt.BillType=bill.billtypeid 
left join  Sal s on s.BillNumberID=bill.MoneyBillID 
left join AssistantAccounting a on a.InfoType=1 and a.InfoID=s.SalID 
left join  Assistant_More ma on ma.AsstID=a.AsstID 
left join Store st on st.StoreID=bill.StoreID 
left join Employee emp on emp.EmployeeID=s.EmployeeID 
left join Difference diff on diff.DifferenceID=bill.BillTypeID 
left join StateType t ON t.State=bill.State
where 1=1 {0} ) as M where M.ida between (({2}-1)*{1}+1) and ({2}*{1})", strWhereTemp, pagesize, page)).Tables[0];
        }
        /// <summary>
        /// 通过工号获取导购员typeid
        /// </summary>
        /// <param name="usercode"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override string GetTypeIDByUserCode(string usercode,string DBName)
        {
            // Matches a UserInfo row whose usercode or MobileNumber equals the input. The scalar
            // value is returned as a string.
            return DbHelperSQL.ConnectToDB(DBName).GetSingle("select isnull(TypeID,0) as TypeID from UserInfo where '" + EscapeSql(usercode) + "' in (usercode,MobileNumber,'')").ToString();
        }

        /// <summary>
        /// 获取导购员typeid
        /// </summary>
        /// <param name="busercode"></param>
        /// <param name="logincode"></param>
        /// <param name="fullname"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int GetTypeIDByUserCode(string busercode, string logincode, string fullname, string DBName)
        {
            // All three of BUserCode, FullName and LoginID must match. If the scalar comes back
            // null, Convert.ToInt32 turns it into 0.
            return Convert.ToInt32(DbHelperSQL.ConnectToDB(DBName).GetSingle(string.Format(@"select TypeID from Employee where BUserCode='{0}' and FullName='{1}' and LoginID='{2}'", EscapeSql(busercode), EscapeSql(fullname), EscapeSql(logincode))));
        }
        
        /// <summary>
        /// 获取业务员编号
        /// </summary>
        /// <param name="busercode"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int GetNumByBUserCode(string busercode, string DBName)
        {
            // Looks up the Employee TypeID by BUserCode alone. If several rows match, the value
            // comes from whichever row GetSingle reads first.
            return Convert.ToInt32(DbHelperSQL.ConnectToDB(DBName).GetSingle(string.Format("select TypeID from Employee where BUserCode='{0}'", EscapeSql(busercode))));
        }

       
    }
}
