/*
 * Builds SQL text by concatenating caller values passed through EscapeSqlValue, runs it on the
 * database helper that DbHelperFactory.GetInstance returns for the given database name, and hands
 * back either the first result table or a single scalar as a string. The queries read a
 * three-level ptype category chain and the SDOUTBILL/SDOUTBILLDETAIL bill tables for one day, call
 * stored procedures, and page btype lists. The methods keep no shared state, so they can be called
 * in any order.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 获取商品采购提成设置
        /// </summary>
        /// <param name="line">部门</param>
        /// <param name="loginUser">登录账户</param>
        /// <param name="submitDate">审核日期</param>
        public override DataTable GetLinesPtypeBySome(string DbName, string line, string loginUser, string submitDate)
        {
            StringBuilder strSql = new StringBuilder();
            // An empty line gives a plain list of products with their parent and grandparent
            // categories. Otherwise the query filters by line and sums quantity and cost per
            // product.
            if (line.isEmpty())
            {
                #region 别分组
                strSql.Append("SELECT  a.typeid as ctypeid,a.fullname AS ctypename,c.typeid AS ctypeidP,c.fullname AS ctypenameP,d.typeid as ctypeidg,d.fullname  as ctypenameG");
                strSql.Append(" FROM ptype a");
                strSql.Append(" INNER JOIN ptype c ON a.parid = c.typeid INNER JOIN ptype d ON c.parid = d.typeid");
                // The date window starts at submitDate and ends before the next day, so bill times
                // anywhere within that calendar day still match.
                strSql.Append(" INNER JOIN (select ptypeid from SDOUTBILL a inner join SDOUTBILLDETAIL b on a.billnumber=b.billnumber where (submitdate >= '" + EscapeSqlValue(submitDate) + "' AND submitdate < DATEADD(day, 1, '" + EscapeSqlValue(submitDate) + "')) GROUP BY ptypeid) k on a.typeid=k.ptypeid");
                strSql.Append(" INNER JOIN (select ptypeid");
                strSql.Append(" FROM SDOUTBILL a INNER JOIN SDOUTBILLDETAIL b ON a.billnumber = b.billnumber");
                // Products in k1 need both the bill header and the detail row to be audited, so
                // the inner join keeps only products that appear on audited lines that day.
                strSql.Append(" where (submitdate >= '" + EscapeSqlValue(submitDate) + "' AND submitdate < DATEADD(day, 1, '" + EscapeSqlValue(submitDate) + "')) And a.isauditing=1 AND b.isauditing=1");
                strSql.Append(" GROUP BY ptypeid) k1 on a.typeid=k1.ptypeid");
                // Product ids starting with '.' or '-' are dropped from the list.
                strSql.Append(" WHERE k.ptypeid NOT LIKE '.%' AND k.ptypeid NOT LIKE '-%'");
                #endregion
            }
            else
            {
                #region 分组
                strSql.Clear();
                strSql.Append("SELECT a.typeid as ctypeid,a.fullname AS ctypename");
                strSql.Append(",sum(b.billqty) qty,SUM(b.jmcost) amount");
                // Price is an average cost per unit from the summed totals. For example, 30 units
                // costing 600 in total give 20.
                strSql.Append(",sum(b.jmcost)/Sum(b.billqty) price");
                strSql.Append(" FROM ptype a");
                strSql.Append(" INNER JOIN ptype c ON a.parid = c.typeid INNER JOIN ptype d ON c.parid = d.typeid");
                // The product's grandparent category must be in producttype with chanshang
                // containing line, and submitDate must fall inclusively between begindate and
                // enddate.
                strSql.Append(" INNER JOIN (SELECT typeid FROM dbo.producttype WHERE dbo.producttype.chanshang LIKE '%" + EscapeSqlValue(line) + "%' AND begindate <= '" + EscapeSqlValue(submitDate) + "' AND enddate >= '" + EscapeSqlValue(submitDate) + "') p ON d.typeid = p.typeid");
                strSql.Append(" inner join (SELECT ptypeid, sum(b.billqty) as billqty,sum(b.jmcost) jmcost");
                strSql.Append(" FROM SDOUTBILL a INNER JOIN SDOUTBILLDETAIL b ON a.billnumber = b.billnumber");
                // The inner query already totals per ptypeid for bills whose line contains the
                // given text. The outer GROUP BY then folds those totals by product id and name.
                strSql.Append(" WHERE (submitdate >= '" + EscapeSqlValue(submitDate) + "' AND submitdate < DATEADD(day, 1, '" + EscapeSqlValue(submitDate) + "')) AND a.isauditing = 1 AND b.isauditing = 1 AND a.line LIKE '%" + EscapeSqlValue(line) + "%'");
                strSql.Append(" GROUP BY ptypeid) b");
                strSql.Append(" ON a.typeid = b.ptypeid GROUP BY a.typeid,a.fullname");
                #endregion
            }
            // Only the first table of the returned set is used.
            DataTable dt = DbHelperFactory.GetInstance(DbName).SelectDataSet(strSql.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取完成度
        /// </summary>
        public override string GetCompleteDegree(string DBName, string loginUser, string line, string submitDate)
        {
            // On any exception, the message text is returned in place of the JSON, so callers get
            // a string either way.
            try
            {
                // The procedure takes five arguments in this order: line, user, date, user, line.
                // loginUser and line are each passed twice.
                string strSql = "exec [sp_GetCompleteDegree] '" + EscapeSqlValue(line) + "','" + EscapeSqlValue(loginUser) + "','" + EscapeSqlValue(submitDate) + "','" + EscapeSqlValue(loginUser) + "','" + EscapeSqlValue(line) + "'";
                // The first column of the first row becomes the returned JSON string.
                string jsonStr = DbHelperFactory.GetInstance(DBName).GetSingle(strSql).ToString();
                return jsonStr;
            }
            catch (Exception ex)
            {

                return ex.Message;
            }
        }

        /// <summary>
        /// 获取营业额
        /// </summary>
        public override DataTable GetTodayBillTotalWithMapSubmit(string btypeid,string DBName, string submitDate)
        {
            // The procedure receives btypeid first and then submitDate, which differs from the
            // order of this method's parameters.
            return DbHelperFactory.GetInstance(DBName).SelectDataSet(string.Format("exec [sp_GetTodayBillTotalWithMapSubmit_2] '{0}','{1}'", EscapeSqlValue(btypeid), EscapeSqlValue(submitDate))).Tables[0];//营业额
        }

        /// <summary>
        /// 获取客户销售
        /// </summary>
        /// <param name="btypeid">部门编码</param>
        /// <param name="staDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        public override string GetHttpPtypeSaleNum(string btypeid, string staDate, string endDate, string DBName)
        {
            // The template's placeholders {0}, {1} and {2} take btypeid, staDate and endDate in
            // that order.
            string strSql = string.Format(SQLCM.Sql_GetHttpPtypeSaleNum_2, EscapeSqlValue(btypeid), EscapeSqlValue(staDate), EscapeSqlValue(endDate));
            string jsonStr = DbHelperFactory.GetInstance(DBName).GetSingle(strSql).ToString();
            return jsonStr;
        }

        /// <summary>
        /// 获取部门
        /// </summary>
        public override DataTable GetBtypeSelect(string fullNameOrUserCode, string parid, ref int count, int page, int pageSize, string DBName)
        {
            string strWhere = "";
            string strSqlTotal = "";
            string strSqlPage = "";
            // When parid converts to 0, the root templates are used and the search text is
            // ignored.
            if (parid.ToInt32() == 0)
            {
                strSqlTotal = string.Format(SQLCM.Sql_GetBtypeRootTotal_3, EscapeSqlValue(parid));
                // The offset counts from a 1-based page number. Page 3 with a pageSize of 20 skips
                // 40 rows and takes 20.
                strSqlPage = string.Format(SQLCM.Sql_GetBtypeRootPage_3, EscapeSqlValue(parid), (page - 1) * pageSize, pageSize);
                // count is the number of rows the total query returns, not a value read from it.
                count = DbHelperFactory.GetInstance(DBName).SelectDataSet(strSqlTotal).Tables[0].Rows.Count.ToInt32();
                return DbHelperFactory.GetInstance(DBName).SelectDataSet(strSqlPage).Tables[0];
            }
            else
            {
                #region 条件
                if (fullNameOrUserCode.isEmpty())
                {
                    // With no search text, '%%' matches every non-null fullname.
                    strWhere += " WHERE a.fullname LIKE '%%'";
                }
                else
                {
                    // The OR pair is wrapped in parentheses so that conditions the template adds
                    // after it apply to both alternatives.
                    strWhere += string.Format(" WHERE (a.fullname LIKE '%{0}%'", EscapeSqlValue(fullNameOrUserCode));
                    strWhere += string.Format(" OR a.typeid LIKE '%{0}%'", EscapeSqlValue(fullNameOrUserCode));
                    strWhere += ") ";
                }
                #endregion

                strSqlTotal = string.Format(SQLCM.Sql_GetBtypeTotal_2, strWhere);
                // The page template receives the where clause, parid, offset and pageSize, while
                // the total template receives only the where clause.
                strSqlPage = string.Format(SQLCM.Sql_GetBtypePage_4, strWhere, EscapeSqlValue(parid), (page - 1) * pageSize, pageSize);
                count = DbHelperFactory.GetInstance(DBName).SelectDataSet(strSqlTotal).Tables[0].Rows.Count.ToInt32();
                return DbHelperFactory.GetInstance(DBName).SelectDataSet(strSqlPage).Tables[0];
            }
        }


    }
}
