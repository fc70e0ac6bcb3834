/*
 * Builds and runs a paged sales price report against the database named by DbName, and checks
 * whether a bill exists by its billId. A base query and a lookup table decide the path. Date,
 * salesman and customer filters are built with quotes doubled by SqlQuote. The first cell of the
 * lookup table picks one of two report templates. The chosen statement is run, and the total row
 * count is returned through the ref parameter.
 */
using Model;
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 销售价格查询表
        /// </summary>
        /// <param name="stardate">起始日期</param>
        /// <param name="enddate">截至日期</param>
        /// <param name="userid">员工ID</param>
        /// <param name="btypeId">客户ID</param>
        /// <param name="page">起始行</param>
        /// <param name="pagesize">每页行数</param>
        /// <param name="count">返回行数</param>
        /// <returns></returns>
		public override DataTable GetSaleReportPriceList(string stardate, string enddate, string userid, string btypeId, int pagesize, int page, ref int count, string DbName)
        {
            #region SQL

            StringBuilder DynSql_GetUilts = new StringBuilder();
            string strSql = "";

            StringBuilder strSql2 = new StringBuilder();
            strSql2 = strSql2.Append(" AND WH.typeid=101 ");
            // GetBaseQuery gets the connection, the fragment " AND WH.typeid=101 " and 0; only its
            // returned string is used, to decide whether the inner statement runs.
            strSql = BaseReportService.GetBaseQuery(DbHelperSQL.GetConnection(DbName), strSql2.ToString(), 0);
            #endregion

            #region 内层语句

            // string.Equals here is ordinal and case-sensitive, so any result other than exactly
            // "TYPEID" runs the statement.
            if (!string.Equals(strSql, "TYPEID"))
            {
                DynSql_GetUilts = new StringBuilder();
                DynSql_GetUilts.Append(" AND SMI.stockid=0");
                DynSql_GetUilts.Append(" AND ( SMI.brandid=B.brandId  AND SMI.modelnumberid=B.modelnumberid  AND SMI.SpecificationsId=B.SpecificationsId) ");
                DynSql_GetUilts.Append("");
                DynSql_GetUilts.Append("");
                // ExecuteSql's result is not kept; the statement is run only for its effect.
                DbHelperSQL.GetConnection(DbName).ExecuteSql(DynSql_GetUilts.ToString());
            }

            #endregion

            string DynSql_fully = "";
            // If this table has no rows, no filters or templates are built, and this same table is
            // returned.
            DataTable Dt_QueryHANDLER = DbHelperSQL.GetConnection(DbName).Query(DynSql_fully).Tables[0];
            string strWhere = string.Empty;
            string strWhere1 = string.Empty;
            string strWhere2 = string.Empty;
            if (Dt_QueryHANDLER.Rows.Count > 0)
            {

                strWhere = Dt_QueryHANDLER.Rows[0][0].ToString();
                #region 输入条件检查
                // Both fragments get the date bounds and the customer, but only strWhere2 gets the
                // salesman; e.g. userid "7" and btypeId "C1" give strWhere1 " AND WH.Number='C1'"
                // and strWhere2 " AND WH.Salesman='7' AND WH.Number='C1'".
                if (!string.IsNullOrEmpty(stardate))
                {
                    // Both bounds are inclusive, and each value is quote-doubled before it goes
                    // between the literal's quotes.
                    strWhere1 = " AND WH.Date>='" + SqlQuote(stardate) + "'";
                    strWhere2 = " AND WH.Date>='" + SqlQuote(stardate) + "'";
                }
                if (!string.IsNullOrEmpty(enddate))
                {
                    strWhere1 += " AND WH.Date<='" + SqlQuote(enddate) + "'";
                    strWhere2 += " AND WH.Date<='" + SqlQuote(enddate) + "'";
                }
                if (!string.IsNullOrEmpty(userid))
                {
                    strWhere2 += " AND WH.Salesman='" + SqlQuote(userid) + "'";
                }
                if (!string.IsNullOrEmpty(btypeId))
                {
                    strWhere1 += " AND WH.Number='" + SqlQuote(btypeId) + "'";
                    strWhere2 += " AND WH.Number='" + SqlQuote(btypeId) + "'";
                }
                #endregion
                // Only the exact text "1" in the first cell picks this template.
                if (string.Equals(strWhere, "1"))
                {
                    string strSql1 = "BaseReportService/WEBreport/A83_98/GetSaleReportPriceList";
                    object[] args = new object[4];
                    args[0] = pagesize;
                    args[1] = page;
                    args[2] = strWhere1;
                    args[3] = strWhere2;
                    // String.Format fills {0} with pagesize, {1} with page, {2} with strWhere1 and
                    // {3} with strWhere2.
                    DynSql_fully = String.Format(strSql1, args);
                }
                else
                {

                    DynSql_fully = "BaseReportService/reportAll/GetSaleReportPriceList";
                    // If this lookup has no rows, DynSql_fully keeps the template name, and that
                    // text is what gets queried below.
                    Dt_QueryHANDLER = DbHelperSQL.GetConnection(DbName).Query(DynSql_fully).Tables[0];
                    string StrMax = string.Empty;
                    if (Dt_QueryHANDLER.Rows.Count > 0)
                    {
                        DbHelperSQL helper = DbHelperSQL.GetConnection(DbName);
                        string strMaxSql = "SELECT stardate FROM systemOption WHERE OptionId='";
                        object value = Dt_QueryHANDLER.Rows[0][0];
                        string strValue;
                        // The null check keeps ToString from throwing; a DBNull cell is not null
                        // and becomes an empty string.
                        if (value == null)
                        {
                            strValue = null;
                        }
                        else strValue = value.ToString();
                        // The lookup's first cell, quote-doubled, is used as the OptionId, and the
                        // single value returned becomes StrMax.
                        StrMax = helper.RunOne(strMaxSql + SqlQuote(strValue) + "'").ToString();
                        string strSql3 = "BaseReportService/reportAll/GetSaleReportPriceList2";
                        object[] args = new object[5];
                        args[0] = pagesize;
                        args[1] = page;
                        args[2] = StrMax;
                        args[3] = strWhere1;
                        args[4] = strWhere2;
                        // StrMax takes {2} here, so the two filter fragments move to {3} and {4}.
                        DynSql_fully = String.Format(strSql3, args);
                    }

                }
                Dt_QueryHANDLER = DbHelperSQL.GetConnection(DbName).Query(DynSql_fully).Tables[0];
            }


            // This runs whether or not the handler table had rows, and it wraps strWhere2 as the
            // derived table TAB2.
            strSql = string.Format("SELECT COUNT(*) AS TotalCount FROM ({0}) AS TAB2", strWhere2);
            DataTable TempTable1 = DbHelperSQL.GetConnection(DbName).Query(strSql).Tables[0];
            // Only the first row's TotalCount is read, and it is converted to int for the caller.
            count = Convert.ToInt32(TempTable1.Rows[0]["TotalCount"]);

            return Dt_QueryHANDLER;
        }

        /// <summary>
        /// 是否已审核
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
		public override bool IsCheckReport(string billid, string DbName)
        {
            string Sql = "select impower from sm_bill where billId='" + SqlQuote(billid) + "'";
            // The result is true only when Exists returns a positive number for the quote-doubled
            // billId.
            return DbHelperSQL.Exists(DbHelperSQL.GetConnection(DbName), Sql) > 0;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal, so a'b
        /// becomes a''b; null passes through as null.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }


}
