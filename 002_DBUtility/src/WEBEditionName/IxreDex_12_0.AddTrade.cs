/*
 * Copies trade modes in from a per-trade source table and runs paged queries over merged bills,
 * unmerged bills and a customer bill listing. Each method builds SQL text and runs it through
 * SQLHelper against the connection string that DBName selects. Each paged query runs a count query
 * first, stores the count in the ref parameter, then fetches one page through
 * CommonBase.Method_GetDataByPageCommon. Filter values are embedded as quoted literals with single
 * quotes doubled.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// HH.Ⅱor99 随行12.0
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 新增贸易方式
        /// </summary>
        /// <param name="tradeName">贸易方式名称</param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool AddTrade(string tradeName, string DBName)
        {
            // The source table name is built from the trade name, so each trade mode has its own
            // table named Drabevo_DM_TradeMode_ followed by the name.
            string tradeHistoryName = string.Format("Drabevo_DM_TradeMode_{0}", tradeName);
            // The first cell of the result is parsed as an integer; a value above zero is taken to
            // mean the source table exists.
            DataTable dataTable = SQLHelper.ExecuteQuery(base.ConnectionStrings(DBName), CommonBase.Method_DBExists(tradeHistoryName));
            if (dataTable != null && int.Parse(dataTable.Rows[0][0].ToString()) > 0)
            {
                // The scalar is converted to text and then to bool, so the column check must yield
                // a value such as "True" or "False".
                if (Convert.ToBoolean(SQLHelper.ExecuteScalar(base.ConnectionStrings(DBName), CommonBase.Method_ColExists("Drabevo_DM_TradeMode", "Alias"), null).ToString()))
                {
                    // Alias has no source column, so each copied row takes its TradeName as its
                    // Alias.
                    string AddTradeSql = string.Format(@"insert into Drabevo_DM_TradeMode(TradeCode,TradeName,OrderNumber,InDate,OutDate,InDepartment,OutDepartment,InWarehouse,OutWarehouse,Type,AutoCheck,Alias)  
                                                         select TradeCode,TradeName,OrderNumber,InDate,OutDate,InDepartment,OutDepartment,InWarehouse,OutWarehouse,Type,AutoCheck,TradeName from {0}", QuoteIdentifier(tradeHistoryName));
                    // Success means at least one row was inserted; an empty source table makes the
                    // method return false.
                    return (SQLHelper.ExecuteNonQuery(base.ConnectionStrings(DBName), AddTradeSql) > 0);
                }
                else
                {
                    // With no Alias column in the target, nothing is copied and the call still
                    // reports success.
                    return true;
                }
            }
            else
            {
                // A missing source table is not treated as an error: the method returns true
                // without inserting.
                return true;
            }
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket, so "a]b" becomes
        /// "[a]]b]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// 获取网页版进出仓管理数据
        /// </summary>
        /// <param name="loginId"></param>
        /// <param name="cusname"></param>
        /// <param name="nub"></param>
        /// <returns></returns>
        public override DataTable GetData(string loginId, string cusname, string nub, int pageSize, int page, ref int count, string DBName)
        {


            #region 合单模式
            // Each filter adds an " and ..." fragment, which the queries append after "where 1=1"
            // or pass to the paging helper.
            string sqlWhere = "";

            // "--全部--" is the all-entries choice listed by GetCusName; it and a blank value both
            // skip the filter.
            if (loginId.Trim() != "--全部--" && loginId.Trim().Length != 0)
            {
                sqlWhere = sqlWhere + string.Format(" and AgentCode='{0}'", loginId.Replace("'", "''"));
            }

            if (cusname.Trim() != "--全部--" && cusname.Trim().Length != 0)
            {
                sqlWhere = sqlWhere + string.Format(" AND CusCode = '{0}'", cusname.Replace("'", "''"));
            }

            if (nub.Trim() != "" && nub.Trim().Length != 0)
            {
                // Only this value is trimmed before quoting, so " 12 " matches IDIndex '12'.
                sqlWhere += string.Format(" AND IDIndex  = '{0}'", nub.Trim().Replace("'", "''"));
            }
            string PageTemp = CommonBase.Method_GetDataByPageCommon("Drabevo_BD_Merge", "RKIndex desc", pageSize, page, sqlWhere);
            string sqlPagerHeBill1 = string.Format(@"select * from Drabevo_BD_Merge where 1=1  {0}", sqlWhere);
            // The filtered select is wrapped as derived table t so the row-count helper counts
            // exactly the rows the filter keeps.
            DataTable PageDtHeBill = SQLHelper.ExecuteQuery(base.ConnectionStrings(DBName), CommonBase.Method_GetRowCountByCondition("(" + sqlPagerHeBill1 + ")t"), null);
            // The total is set before the page is fetched, so callers get it even when the page is
            // empty.
            count = int.Parse(PageDtHeBill.Rows[0][0].ToString());
            return SQLHelper.ExecuteQuery(base.ConnectionStrings(DBName), PageTemp, null);
            #endregion
        }

        public override DataTable GetCusName(string DBName)
        {
            // The Union adds a "--全部--" row for the all-customers choice and drops duplicate
            // names; like without wildcards acts as an exact match.
            string sql = "select '--全部--' CusName Union select BusinessName CusName from T_Base_Business where HH_Mask like '客户'";
            DataTable dt = SQLHelper.ExecuteQuery(base.ConnectionStrings(DBName), sql, null);
            return dt;
        }

        /// <summary>
        /// 获取网页版未合单管理数据
        /// </summary>
        /// <param name="loginId"></param>
        /// <param name="cusname"></param>
        /// <param name="nub"></param>
        /// <returns></returns>
        public override DataTable GetContent(string loginId, string cusname, string nub, int pageSize, int page, ref int count, string DBName)
        {
            // Builds the same three filters as GetData, here over the audit table.
            string sqlWhereAudit = "";

            if (loginId.Trim() != "--全部--" && loginId.Trim().Length != 0)
            {
                sqlWhereAudit = sqlWhereAudit + string.Format(" and AgentCode='{0}'", loginId.Replace("'", "''"));
            }

            if (cusname.Trim() != "--全部--" && cusname.Trim().Length != 0)
            {
                sqlWhereAudit = sqlWhereAudit + string.Format(" AND CusCode = '{0}'", cusname.Replace("'", "''"));
            }

            if (nub.Trim() != "" && nub.Trim().Length != 0)
            {
                sqlWhereAudit += string.Format(" AND IDIndex  = '{0}'", nub.Trim().Replace("'", "''"));
            }

            // The count leaves out bills whose IDIndex already appears in Drabevo_BD_Merge, that is,
            // bills already merged.
            string sqlMerge = string.Format("select * from Drabevo_BD_Merge_Audit where IDIndex Not In (Select IDIndex From Drabevo_BD_Merge) {0}", sqlWhereAudit);
            count = int.Parse(SQLHelper.ExecuteQuery(base.ConnectionStrings(DBName), CommonBase.Method_GetRowCountByCondition("(" + sqlMerge + ")t")).Rows[0][0].ToString());
            // The Not In clause is repeated in the paging filter so the page and the count cover
            // the same rows.
            string PageTemp = CommonBase.Method_GetDataByPageCommon("Drabevo_BD_Merge_Audit", "RKIndexAudit desc", pageSize, page, " and IDIndex Not In (Select IDIndex From Drabevo_BD_Merge)" + sqlWhereAudit);
            return SQLHelper.ExecuteQuery(base.ConnectionStrings(DBName), PageTemp, null);

        }

        /// <summary>
        /// 由客户资料生成客户明细账
        /// </summary>
        /// <param name="begindate">开始时间</param>
        /// <param name="enddate">结束时间</param>
        /// <param name="btypeid">客户代码</param>
        /// <param name="loginid">业务员代码</param>
        /// <returns></returns>
        public override DataTable GetCustomerCard(string begindate, string enddate, string btypeid, string loginid, int pageSize, int page, ref int count, string DBName)
        {
            string sqlWhere = "";

            if (btypeid.Trim().Length != 0)
            {
                // A bill matches when its own customer code matches, or when a linked
                // Drabevo_DM_Box row for that customer still has stock: 10+0-6-0=4 counts, while
                // 10+2-12-0=0 does not.
                sqlWhere += string.Format(" and (A.CustomCode = '{0}' Or exists(select 1 from Drabevo_DM_Box where A.IDIndex=RKIndex and CusCode='{0}' And InQty+LZInQty-OutQty-LZOutQty>0))", btypeid.Replace("'", "''"), "%");
            }

            if (loginid.Trim().Length != 0)
            {
                // Same rule as the customer filter, keyed on the agent code.
                sqlWhere += string.Format(" and (A.AgentCode = '{0}' Or exists(select 1 from Drabevo_DM_Box where A.IDIndex=RKIndex and AgentCode='{0}' And InQty+LZInQty-OutQty-LZOutQty>0))", loginid.Replace("'", "''"), "%");
            }

            if (begindate.Trim().Length != 0)
            {
                // Both date bounds are inclusive and sent as text, so SQL Server converts them
                // when comparing with CreateDate.
                sqlWhere += string.Format(" and A.CreateDate>='{0}'", begindate.Replace("'", "''"), "%");
            }

            if (enddate.Trim().Length != 0)
            {
                sqlWhere += string.Format(" and A.CreateDate<='{0}'", enddate.Replace("'", "''"), "%");
            }
            // The page is read from Drabevo_BD_Merge_Audit, newest RKIndexAudit first, using the
            // conditions built above.
            string PageTemp = CommonBase.Method_GetDataByPageCommon("Drabevo_BD_Merge_Audit", "RKIndexAudit desc", pageSize, page, sqlWhere);
            // The column aliases are display headers; this query only feeds the count below.
            string sqlHeBill = string.Format(@"Select A.CreateDate AS 开票日期,A.IDIndex AS 合单号码,
                                               A.AgentName as 业务员,A.CusName as 客户, A.CusCode 客户代码,A.CloseBill AS 合单日期,A.Remark as 备注 From Drabevo_BD_Merge_Audit A
                                               Where 1=1 {0}", sqlWhere);
            // The count uses the same conditions as the page query, so it matches the total the
            // paging covers.
            count = int.Parse(SQLHelper.ExecuteQuery(base.ConnectionStrings(DBName), CommonBase.Method_GetRowCountByCondition("(" + sqlHeBill + ")t"), null).Rows[0][0].ToString());
            return SQLHelper.ExecuteQuery(base.ConnectionStrings(DBName), PageTemp, null);
        }
    }
}
