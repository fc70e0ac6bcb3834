/*
 * Runs customer, stock, supplier and ledger queries against the database named by DBName. Each
 * method escapes caller values with EscapeSqlValue, splices them into quoted SQL literals and runs
 * the statement through a new DbHelperSQL. No state is shared between methods, so calls can come
 * in any order. The two list methods page their results the same way: they take the first pagesize
 * rows ordered by key whose key is not among the first pagesize*(page-1) keys under the same
 * filter.
 */
using System;
using System.Data;
using System.Linq;
using DBUtility;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 前拍V4.0版本项目具体实现类。
    /// </summary>
    public partial class DraviDexV40 : BaseWEBEditionName
    {
         /// <summary>
        ///  修改客户资料时，根据手机号检测客户资料重复性。
        /// </summary>
        /// <param name="btypeid">客户编号。</param>
        /// <param name="mobile">手机号。</param>
        /// <param name="DBName">账套名。</param>
        /// <returns>Bool TRUE:该手机号有重复资料 False:该手机号没有重复资料。</returns>
        public override bool CheckMobileWhenUpdateBtype(string btypeid, string mobile, string DBName)
        {         
            // When btypeid is empty the FNUMBER exclusion is left out, so any customer with this
            // mobile counts. Otherwise the customer being edited is excluded, so its own unchanged
            // number is not reported.
            string sql1 = "select FNUMBER from T_BD_CUSTOMER where FMobileTel='" + EscapeSqlValue(mobile) + "'" + (string.IsNullOrEmpty(btypeid) ? "" : " and FNUMBER<>'" + EscapeSqlValue(btypeid) + "'");
            // An empty or null mobile skips the query and gives zero, so a blank number is never
            // reported as a duplicate.
            int count = string.IsNullOrEmpty(mobile) ? 0 : new DbHelperSQL(DBName).Query(sql1).Tables[0].Rows.Count;
            // One or more matching rows means another customer already uses the number.
            if (count > 0)
            { 
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获得常规客户编号下拉框的内容。
        /// </summary>
        /// <param name="DBName">账套名。</param>
        /// <returns>DataTable 带有GetBtypeidToSelect和btypeid列的表格。</returns>
        public override DataTable GetBtypeidToSelect(string DBName)
        {
            // The union adds a '=ALL' row with btypeid '0' to give the dropdown an all-customers
            // entry. Union also drops duplicate BtypeID rows.
            string sql = "select '=ALL' as GetBtypeidToSelect,'0' as btypeid union select BtypeID as GetBtypeidToSelect,BtypeID as btypeid from t_Customer ";
            return new DbHelperSQL(DBName).Query(sql).Tables[0];
        }




        #region 回访成交统计

        /// <summary>
        /// 回访成交统计
        /// </summary>
        public override DataTable GetBtypeFinishTableList(int page, int pagesize, ref DataTable count, string begindate, string enddate, string loginid, string lode, string DBName)
        {
            string str = "";
            string str1 = "";
            string str2 = "";
            // Date filters apply only when both bounds are given, so a single bound is ignored.
            // str limits fbilldate and str1 limits a.ft89 to the same range.
            if (!string.IsNullOrEmpty(begindate) && !string.IsNullOrEmpty(enddate))
            {
                string[] s = { str, " and (fbilldate>='", EscapeSqlValue(begindate), "' and fbilldate<='", EscapeSqlValue(enddate), "')" };
                str = string.Concat(s);
                string[] s1 = { str1, " and (a.ft89>='", EscapeSqlValue(begindate), "' and a.ft89<='", EscapeSqlValue(enddate), "')" };
                str1 = string.Concat(s1);
            }
            // str2 collects the login and F_F123 filters, and both use the same t_Customer alias
            // a.
            if (!string.IsNullOrEmpty(loginid))
            {
                str2 += " and (F_115='" + EscapeSqlValue(loginid) + "')";
            }
            if (!string.IsNullOrEmpty(lode))
            {
                str2 += " and (F_F123='" + EscapeSqlValue(lode) + "')";
            }

            // count comes back through ref as a one-row table holding the total, not as an int. It
            // repeats the UserCode<>'209' exclusion and every filter so the total matches the
            // paged rows.
            count = new DbHelperSQL(DBName).Query(string.Format("select count(BtypeID) from t_Customer a where UserCode<>'209'{0}{1}{2}", str, str1, str2)).Tables[0];
            DbHelperSQL helper = new DbHelperSQL(DBName);
            // Example: page 3 with pagesize 20 skips the first 40 BtypeIDs in order and returns
            // the next 20. On page 1 the subquery is top (0), so nothing is skipped. The filters
            // are repeated inside the subquery so the skipped keys come from the same filtered
            // set.
            string sql = "select top {0} * from t_Customer a where UserCode<>'209'{1}{2}{3} and BtypeID not in (select top ({0}*({4}-1)) BtypeID from t_Customer a where UserCode<>'209'{1}{2}{3} order by BtypeID) order by BtypeID";
            // The array order fills {0} to {4}: pagesize, the fbilldate clause, the ft89 clause,
            // the login/F_F123 clause, then page.
            object[] args = { pagesize, str, str1, str2, page };
            return helper.Query(string.Format(sql, args)).Tables[0];
        }

        #endregion

        #region 可选库存数量

        /// <summary>
        /// 获得现有库存数量.
        /// </summary>
        /// <param name="DBName">账套名称</param>
        public override DataTable GetStockAll(string DBName)
        {
            // isnull maps a null SellType to 0, so rows with a null or 0 SellType are listed.
            // distinct collapses identical rows.
            string sql = "select distinct ID as id,khjc as 客户名称,khdh as 客户电话,BumpTime as 入库时间,BumpReason as 拍前原因,BumpReasonDetail as 具体原因,NodeCode as 编码,formno as 拍前单号,stockno as 编号,GoldTag as 克度,gold as 含金量,InputAmount as 采购金额,wtzh as 物流单号 from Stock  where isnull(SellType,0)=0";
            return new DbHelperSQL(DBName).Query(sql).Tables[0];
        }

        #endregion

        #region 往来账管理

        /// <summary>
        /// 获得合作商下拉框数据源
        /// </summary>
        public override DataTable GetEmployeeAll(string DBName)
        {
            // Columns are aliased to display headers so the table can be bound as is.
            string sql = "select fid as id,fname as 合作商,ftel as 联系电话,bz as 备注 from Supplier";
            return new DbHelperSQL(DBName).Query(sql).Tables[0];
        }

        /// <summary>
        /// 绑定往来账管理表
        /// </summary>
        public override DataTable GetMoneyBillTableList(string beginbilldate,string endbilldate,string beginusedate,string endusedate,string loginid,string btypeid,string moneyname,string ExplainName,string billtypeid,string state,string atypeid,
            string accountid, int page, int pagesize, ref int count, string DBName)
        {
            string strWhere = "";
            // The bill-date and use-date ranges are independent, and each applies only when both
            // of its bounds are present.
            if (!string.IsNullOrEmpty(beginbilldate) && !string.IsNullOrEmpty(endbilldate))
            {
                string[] s = { strWhere, " and(a.fbilldate>='", EscapeSqlValue(beginbilldate), "' and a.fbilldate<='", EscapeSqlValue(endbilldate), "')" };
                strWhere = string.Concat(s);
            }
            if (!string.IsNullOrEmpty(beginusedate) && !string.IsNullOrEmpty(endusedate))
            {
                string[] s = { strWhere, " and(a.fusedate>='", EscapeSqlValue(beginusedate), "' and a.fusedate<='", EscapeSqlValue(endusedate), "')" };
                strWhere = string.Concat(s);
            }
            if (!string.IsNullOrEmpty(loginid))
            {
                strWhere += " and (a.floginid='" + EscapeSqlValue(loginid) + "')";
            }
            if (!string.IsNullOrEmpty(btypeid))
            {
                strWhere += " and (a.fbtypeid='" + EscapeSqlValue(btypeid) + "')";
            }
            if (!string.IsNullOrEmpty(moneyname))
            {
                // moneyname matches as a substring through like with wildcards on both sides.
                strWhere += " and (c.fname like '%" + EscapeSqlValue(moneyname) + "%')";
            }
            if (!string.IsNullOrEmpty(billtypeid))
            {
                strWhere += " and (a.ftypeid='" + EscapeSqlValue(billtypeid) + "')";
            }
            if (!string.IsNullOrEmpty(state))
            {
                strWhere += " and (a.fstate='" + EscapeSqlValue(state) + "')";
            }
            if (!string.IsNullOrEmpty(atypeid))
            {
                strWhere += " and (a.fatypeid='" + EscapeSqlValue(atypeid) + "')";
            }
            if (!string.IsNullOrEmpty(accountid))
            {
                strWhere += " and (a.faccountid='" + EscapeSqlValue(accountid) + "')";
            }
            // The total is found by loading every matching fdtlstype 5000 row and counting them on
            // the client side. The paged query below uses the same filter.
            count = new DbHelperSQL(DBName).Query("select * from Mk a where  a.fdtlstype=5000 " + strWhere).Tables[0].Rows.Count;
            // Same paging as the visit statistics, keyed on a.fid. For example, page 2 with
            // pagesize 50 skips the first 50 fids.
            return new DbHelperSQL(DBName).Query(string.Format("select top {0} * from Mk a where  a.fdtlstype=5000 {1} and a.fid not in (select top ({0}*({2}-1)) a.fid from Mk a where a.fdtlstype=5000 {1} order by a.fid) order by a.fid", pagesize, strWhere, page)).Tables[0];
        }

        /// <summary>
        /// 根据库存工号获得库存类别
        /// </summary>
        /// <param name="usercode">库存工号。</param>
        /// <param name="DBName">账套名。</param>
        /// <returns>String 类别编号。</returns>
        public override string GetTypeIDByUserCode(string usercode, string DBName)
        {
            // Returns the first column of the first row that GetSingle yields, converted to text.
            return new DbHelperSQL(DBName).GetSingle("select typeid from  CommissionType where UserCode='" + EscapeSqlValue(usercode) + "'").ToString();
        }

        /// <summary>
        /// 根据库存工号获得库存类别编号
        /// </summary>
        /// <param name="busercode">库存工号。</param>
        /// <param name="logincode">贵片属性。</param>
        /// <param name="fullname">权限成员与合同执行人。</param>
        /// <param name="DBName">账套名。</param>
        /// <returns>Int 类别编号。</returns>
        public override int GetTypeIDByUserCode(string busercode, string logincode, string fullname, string DBName)
        {
            // Placeholders are filled out of order: {0} gets busercode, {1} gets fullname and {2}
            // gets logincode, so each value lands in its matching column. The unboxing cast needs
            // typeid to come back as a 32-bit integer.
            return (int)new DbHelperSQL(DBName).GetSingle(string.Format("select typeid from CommissionType where UserCode='{0}' and logincode='{2}' and fullname='{1}'",
                                  EscapeSqlValue(busercode), EscapeSqlValue(fullname), EscapeSqlValue(logincode)));
        }

        /// <summary>
        /// 根据库存工号获得客户数量。
        /// </summary>
        /// <param name="busercode">库存工号。</param>
        /// <param name="DBName">账套名。</param>
        /// <returns>Int 客户数量。</returns>
        public override int GetNumByBUserCode(string busercode, string DBName)
        {
            // count() in SQL Server returns an int, which matches the unboxing cast.
            return (int)new DbHelperSQL(DBName).GetSingle(string.Format("select count(id) from t_customer where UserCode='{0}'", EscapeSqlValue(busercode)));
        }

        /// <summary>
        /// 获得当天回访记录。
        /// </summary>
        /// <param name="billdate">回访时间。</param>
        /// <param name="DBName">账套名。</param>
        /// <returns>DataTable</returns>
        public override DataTable GetCusVisitedInfo(string billdate,string DBName)
        {
            // Visit records are fdtlstype 1050. The left join keeps visits that have no Btype row
            // with ftypeid 18, and those customer columns come back null. Style 120 cut to 10
            // characters compares dates as year-month-day text, so billdate must use that
            // hyphenated form.
            string sqltext = "select b.ftel as 客户名称,b.fmobiletel as 手机号码,a.fdesc as 回访原因,a.floccur as 回访说明,a.fbilldate as 登记时间,a.floginid as 登记人," +
                             "nextdate as 下次回访日期,a.ftel as 回访电话,a.floginname as 回访人,	cusadress as 客户所在地	 from Mk a"+
                             "	left join Btype b on a.fbtypeid=b.fid and b.ftypeid=18"+
	                         "	where a.fdtlstype=1050  and convert(varchar(10),a.fbilldate,120)='{0}'	"+
                             "order by a.fbilldate desc";

            // Results are ordered newest first by registration time.
            return new DbHelperSQL(DBName).Query(string.Format(sqltext, EscapeSqlValue(billdate))).Tables[0];
        }

        #endregion


    }
}
