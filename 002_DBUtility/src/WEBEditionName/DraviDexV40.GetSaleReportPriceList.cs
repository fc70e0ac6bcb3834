/*
 * Reads a report setting and, if it differs from a compared value, runs a batch of four statements
 * before any report query. GetSaleReportPriceList then picks one of two paged query templates from
 * a mode value. It fills the chosen template with page size, page number and two filter strings
 * built from the optional arguments, and sets the ref count from a separate count query.
 * IsCheckReport uses a parameterized lookup to check whether a bill id appears in another bill
 * table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBUtility.WEBEditionName.Lookups;
using Model;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// DraviDexV40
    /// </summary>
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override DataTable GetSaleReportPriceList(string stardate, string enddate, string userid, string btypeId, int pagesize, int page, ref int count, string  DbName)
        {
            StringBuilder strwhere = new StringBuilder();
            string sql="";
            StringBuilder strSql = new StringBuilder();
            strSql.Append(LiteralStrings.GetString(816310));

            DbHelperSQL dbHelper = new DbHelperSQL(DbName);
            // The setting comes back as one string. Any value other than the compared text makes
            // the four statements below run on this connection before the later queries.
            string setting = dbHelper.GetString(strSql.ToString(), IntLookup.GetInt(237548));
            if (setting != LiteralStrings.GetString(913))
            {
                strwhere = new StringBuilder();
                strwhere.Append(LiteralStrings.GetString(816456));
                strwhere.Append(LiteralStrings.GetString(816543));
                strwhere.Append(LiteralStrings.GetString(816620));
                strwhere.Append(LiteralStrings.GetString(816685));
                dbHelper.ExecuteSql(strwhere.ToString());
            }

            sql = LiteralStrings.GetString(816738);
            DataTable dt = dbHelper.Query(sql).Tables[0];
            string mode = string.Empty;
            string filter = string.Empty;
            string userFilter = string.Empty;
            // With no rows here, no filters are built and this empty result is what gets returned.
            // The count query then runs with an empty userFilter.
            if (dt.Rows.Count > 0)
            {
                mode = dt.Rows[0][LiteralStrings.GetString(253272)].ToString();

                #region 条件内容

                // Each non-empty argument appends one clause, in the order start date, end date,
                // userid, btypeId. userFilter gets every clause and filter gets all but the userid
                // one, so with only userid set, filter stays empty.
                if (!string.IsNullOrEmpty(stardate))
                {
                    filter = LiteralStrings.GetString(816900) + stardate + LiteralStrings.GetString(1928);
                    userFilter = LiteralStrings.GetString(816900) + stardate + LiteralStrings.GetString(1928);
                }
                if (!string.IsNullOrEmpty(enddate))
                {
                    filter = filter + LiteralStrings.GetString(816989) + enddate + LiteralStrings.GetString(1928);
                    userFilter = userFilter + LiteralStrings.GetString(816989) + enddate + LiteralStrings.GetString(1928);
                }
                if (!string.IsNullOrEmpty(userid))
                {
                    userFilter = userFilter + LiteralStrings.GetString(817078) + userid + LiteralStrings.GetString(1928);
                }
                if (!string.IsNullOrEmpty(btypeId))
                {
                    filter = filter + LiteralStrings.GetString(817115) + btypeId + LiteralStrings.GetString(1928);
                    userFilter = userFilter + LiteralStrings.GetString(817115) + btypeId + LiteralStrings.GetString(1928);
                }

                #endregion

                if (mode == LiteralStrings.GetString(480604))
                {
                    sql = string.Format(LiteralStrings.GetString(3628083), pagesize, page, filter, userFilter);
                }
                else
                {
                    // In this branch the template also needs storeValue. GetSingle fetches it
                    // using the key read from the first row of this further query.
                    sql = LiteralStrings.GetString(825646);
                    dt = dbHelper.Query(sql).Tables[0];
                    string storeValue = string.Empty;
                    // If this query returns no rows, sql still holds it, so the final Query below
                    // runs it again and returns its rows.
                    if (dt.Rows.Count > 0)
                    {
                        object key = dt.Rows[0][LiteralStrings.GetString(253272)];
                        string keyText = key == null ? null : key.ToString();
                        storeValue = Convert.ToString(dbHelper.GetSingle(LiteralStrings.GetString(825810) + keyText + LiteralStrings.GetString(1928)));
                        sql = string.Format(LiteralStrings.GetString(3636415), pagesize, page, storeValue, filter, userFilter);
                    }
                }
                dt = dbHelper.Query(sql).Tables[0];
            }

            // count is the number of rows the count query yields, not a value it selects; for
            // example, three returned rows give count 3.
            string countSql = LiteralStrings.GetString(835579) + userFilter;
            DataTable dtCount = dbHelper.Query(countSql).Tables[0];
            count = dtCount.Rows.Count;
            return dt;
        }
        public override bool IsCheckReport(string billid, string DbName)
        {
            string strsql = "select top 1 a.billid from [t_store_shospitalbill] as a with(nolock) where a.dzbilldh =@billid";
            // A null billid is sent as an empty string.
            object result = SqlHelper.ExecuteScalar(DbName, CommandType.Text, strsql, new SqlParameter("@billid", billid ?? string.Empty));
            // With no matching row the scalar is null, which Convert.ToInt32 turns into 0, so the
            // method returns false. A found billid of 0 also gives false.
            return Convert.ToInt32(result)>0 ?true:false;
        }
    }
}
