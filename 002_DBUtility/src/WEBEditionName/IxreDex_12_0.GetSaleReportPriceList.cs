/*
 * Builds a paged retail sales report for the named database and also reports whether a bill passes
 * a check. The report method may first run a preparatory statement, then reads a lookup query
 * whose first row selects one of two query templates. It fills that template with paging values
 * and filter clauses, runs it, and returns a row total through count. Every fixed piece of
 * statement text comes from Lookups.LiteralStrings by numeric key. Each call gets its helper from
 * Lookups.ConnectionFactory for DbName.
 */
using System;
using System.Text;
using System.Data;
using ClassLibraryMD;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// IIOrTop进销存 12.0 门店
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region 获取零售销售报表
        /// <summary>
        /// 获取零售销售报表
        /// </summary>
        public override DataTable GetSaleReportPriceList(string stardate, string enddate, string userid, string btypeId, int pagesize, int page, ref int count, string DbName)
        {
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(Lookups.LiteralStrings.GetString(816310));
            // Reads one string setting, and the comparison below decides whether the preparatory
            // statement runs before the report query.
            string userbtypeDQ = Lookups.ScalarReader.ReadString(Lookups.ConnectionFactory.GetDbHelper(DbName), strWhere.ToString(), Lookups.IntLookup.GetInt(201156));
            if (userbtypeDQ != Lookups.LiteralStrings.GetString(913))
            {
                strSqlWhere = new StringBuilder();
                strSqlWhere.Append(Lookups.LiteralStrings.GetString(816456));
                strSqlWhere.Append(Lookups.LiteralStrings.GetString(816543));
                strSqlWhere.Append(Lookups.LiteralStrings.GetString(816620));
                strSqlWhere.Append(Lookups.LiteralStrings.GetString(816685));
                // The four appended fragments run as one batch before the report query is built.
                Lookups.ProcedureInvoker.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), strSqlWhere.ToString());
            }
            string strSql = Lookups.LiteralStrings.GetString(816738);
            // If this lookup returns no rows, no filters are built, count keeps the caller's
            // value, and this empty table is returned.
            DataTable dt1 = Lookups.DbCommandFactory.Query(Lookups.ConnectionFactory.GetDbHelper(DbName), strSql).Tables[0];
            string firstBtypeId = string.Empty;
            string whereSql = string.Empty;
            string whereUserSql = string.Empty;
            if (dt1.Rows.Count > 0)
            {
                firstBtypeId = dt1.Rows[0][Lookups.LiteralStrings.GetString(253272)].ToString();
                if (!string.IsNullOrEmpty(stardate))
                {
                    // Each caller value has every single quote doubled before it is spliced
                    // between fixed fragments, so "a'b" becomes "a''b". Empty or null inputs add
                    // no clause.
                    whereSql = Lookups.LiteralStrings.GetString(3063644) + stardate.Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
                    // whereSql carries the date and btypeId filters, while whereUserSql also
                    // carries the userid filter, so the two templates can filter their parts
                    // differently.
                    whereUserSql = Lookups.LiteralStrings.GetString(3063644) + stardate.Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
                }
                if (!string.IsNullOrEmpty(enddate))
                {
                    whereSql = whereSql + Lookups.LiteralStrings.GetString(3063725) + enddate.Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
                    whereUserSql = whereUserSql + Lookups.LiteralStrings.GetString(3063725) + enddate.Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
                }
                if (!string.IsNullOrEmpty(userid))
                {
                    whereUserSql = whereUserSql + Lookups.LiteralStrings.GetString(3063806) + userid.Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
                }
                if (!string.IsNullOrEmpty(btypeId))
                {
                    whereSql = whereSql + Lookups.LiteralStrings.GetString(3063845) + btypeId.Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
                    whereUserSql = whereUserSql + Lookups.LiteralStrings.GetString(3063845) + btypeId.Replace("'", "''") + Lookups.LiteralStrings.GetString(1928);
                }
                // The first row's value picks the template: a match uses the template without a
                // parent id; otherwise a parent id is looked up first.
                if (firstBtypeId == Lookups.LiteralStrings.GetString(480604))
                {
                    strSql = string.Format(Lookups.LiteralStrings.GetString(3063884), new object[] { pagesize, page, whereSql, whereUserSql });
                    // count is the number of rows the count query returns, not a value read from a
                    // cell.
                    string countSql = string.Format(Lookups.LiteralStrings.GetString(3074982), whereSql, whereUserSql);
                    DataTable countTable = Lookups.DbCommandFactory.Query(Lookups.ConnectionFactory.GetDbHelper(DbName), countSql).Tables[0];
                    count = countTable.Rows.Count;
                }
                else
                {
                    strSql = Lookups.LiteralStrings.GetString(825646);
                    dt1 = Lookups.DbCommandFactory.Query(Lookups.ConnectionFactory.GetDbHelper(DbName), strSql).Tables[0];
                    string parentId = string.Empty;
                    // If this second lookup is empty, strSql keeps the lookup query, so that query
                    // runs again below and its rows are returned with count unchanged.
                    if (dt1.Rows.Count > 0)
                    {
                        DbHelperSQL dbHelper = Lookups.ConnectionFactory.GetDbHelper(DbName);
                        string parentSql = Lookups.LiteralStrings.GetString(825810);
                        object firstValue = dt1.Rows[0][Lookups.LiteralStrings.GetString(253272)];
                        // A DataRow cell holding a database null is DBNull rather than null, so
                        // that case yields an empty string here.
                        string firstValueText = firstValue == null ? null : firstValue.ToString();
                        parentId = Lookups.ProcedureCaller.Execute(dbHelper, parentSql + firstValueText + Lookups.LiteralStrings.GetString(1928)).ToString();
                        // Placeholders are filled in order: page size, page, parent id, then the
                        // two filter strings.
                        strSql = string.Format(Lookups.LiteralStrings.GetString(3078658), new object[] { pagesize, page, parentId, whereSql, whereUserSql });
                        string countSql = string.Format(Lookups.LiteralStrings.GetString(3090002), parentId, whereSql, whereUserSql);
                        DataTable countTable = Lookups.DbCommandFactory.Query(Lookups.ConnectionFactory.GetDbHelper(DbName), countSql).Tables[0];
                        count = countTable.Rows.Count;
                    }
                }
                // Runs whichever statement strSql holds at this point and replaces dt1 with its
                // first table.
                dt1 = Lookups.DbCommandFactory.Query(Lookups.ConnectionFactory.GetDbHelper(DbName), strSql).Tables[0];
            }
            return dt1;
        }

        #endregion

        #region 判断是否有客户签收
        public override bool IsCheckReport(string billid, string DbName)
        {
            // A null billid is treated as empty before its quotes are doubled and spliced in.
            string sql = Lookups.LiteralStrings.GetString(848572) + (billid ?? string.Empty).Replace("'", "''") + Lookups.LiteralStrings.GetString(848671);
            // True only when the executor returns a value greater than zero.
            return Lookups.DbExecutor.Execute(Lookups.ConnectionFactory.GetDbHelper(DbName), sql) > 0 ? true : false;
        }
        #endregion
    }
}
