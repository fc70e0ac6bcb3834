/*
 * Adds two report overrides to the partial class, both querying database DbName through a fresh
 * DbHelperSQL per call. GetSaleReportPriceList runs a probe query and may run an update. It then
 * builds date, user and client filter fragments, formats them into a paging query chosen by a
 * looked-up value, and sets count from a separate filtered query. IsCheckReport tests whether a
 * bill id exists in JCSHB.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using System;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// count is returned through ref and comes from the second query's row count, not from dt.
        /// </summary>
        public override DataTable GetSaleReportPriceList(string stardate, string enddate, string userid, string btypeId, int pagesize, int page, ref int count, string DbName)
        {
            StringBuilder sJoin = new StringBuilder();
            String sFuzzyString = "jsmxb";
            StringBuilder sInEntry = new StringBuilder();
            // Append returns sInEntry itself, so str_tmp is the same builder. ROW_NUMBER over Date
            // desc gives the newest row number 1.
            StringBuilder str_tmp = sInEntry.Append("select ROW_NUMBER()over(order by tablename.Date desc) as row, tablename.* from ( \r\n" +
                " select ItemID,Name,cunliang as qty, \r\n" +
                " price,total,Date,userid,clientname,ISPricePermission from jsmxb   \r\n" +
                " ) as tablename \r\n");
            sFuzzyString = new DbHelperSQL(DbName).GetString(sInEntry.ToString(), 0);
            // Only a result other than "0" enters this block.
            if (sFuzzyString != "0")
            {
                sJoin = new StringBuilder();
                // Each Append returns sJoin, so all four variables share one builder, whose text
                // is passed to ExecuteSql.
                StringBuilder sbStrZT = sJoin.Append("");
                StringBuilder sbStrApi = sJoin.Append("");
                StringBuilder sbStrCON = sJoin.Append("");
                StringBuilder sbStrDRU = sJoin.Append("");
                int count_one = new DbHelperSQL(DbName).ExecuteSql(sJoin.ToString());
            }
            String sSql = "";
            DataTable dt = new DbHelperSQL(DbName).Query(sSql).Tables[0];
            String sValue = string.Empty;
            String sWhere = string.Empty;
            String sWhereAll = string.Empty;
            // 分頁处理
            #region
            if (dt.Rows.Count > 0)
            {
                // sValue picks which format branch below builds sSql.
                sValue = dt.Rows[0][""].ToString();
                if (!string.IsNullOrWhiteSpace(stardate))
                {
                    // Doubling single quotes keeps the value inside the SQL literal, e.g. a'b
                    // becomes a''b.
                    sWhere = " and Date >= '" + stardate.Replace("'", "''") + "'";
                    sWhereAll = " and Date >= '" + stardate.Replace("'", "''") + "'";
                }
                if (!string.IsNullOrWhiteSpace(enddate))
                {
                    sWhere += " and Date <= '" + enddate.Replace("'", "''") + "'";
                    sWhereAll += " and Date <= '" + enddate.Replace("'", "''") + "'";
                }
                if (!string.IsNullOrWhiteSpace(userid))
                {
                    // The user filter goes only into sWhereAll, so it narrows the count query but
                    // not sWhere.
                    sWhereAll += " and userid = '" + userid.Replace("'", "''") + "'";
                }
                if (!string.IsNullOrWhiteSpace(btypeId))
                {
                    sWhere += " and clientname = '" + btypeId.Replace("'", "''") + "'";
                    sWhereAll += " and clientname = '" + btypeId.Replace("'", "''") + "'";
                }
                if (sValue == "")
                {
                    string sFormat = "";
                    // Placeholders map {0} pagesize, {1} page, {2} sWhere, {3} sWhereAll.
                    sSql = string.Format(sFormat, pagesize, page, sWhere, sWhereAll);
                }
                else
                {
                    sSql = "";
                    dt = new DbHelperSQL(DbName).Query(sSql).Tables[0];
                    string sTableName = string.Empty;
                    if (dt.Rows.Count > 0)
                    {
                        DbHelperSQL db = new DbHelperSQL(DbName);
                        string sNameSql = "";
                        object oKey = dt.Rows[0][""];
                        string sKey;
                        // A null key concatenates as empty, so the lookup text ends with just the
                        // closing quote.
                        if (oKey == null)
                        {
                            sKey = null;
                        }
                        else sKey = oKey.ToString().Replace("'", "''");
                        sTableName = Convert.ToString(db.GetSingle(sNameSql + sKey + "'"));
                        string sFormat = "";
                        // Here {2} is the table name, which shifts the filters to {3} and {4}.
                        sSql = string.Format(sFormat, pagesize, page, sTableName, sWhere, sWhereAll);
                    }
                }
                // dt is replaced only when the first query returned rows; otherwise that table is
                // returned as is.
                dt = new DbHelperSQL(DbName).Query(sSql).Tables[0];
            }
            String sSql2 = "" + sWhereAll;
            DataTable CTable = new DbHelperSQL(DbName).Query(sSql2).Tables[0];
            count = CTable.Rows.Count;
            #endregion
            return dt;
        }

        public override bool IsCheckReport(string billid, string DbName)
        {
            // A null billid concatenates as empty, so the comparison is against ''.
            string coun = "select count(1) from JCSHB where JCSHID = '" + (billid == null ? null : billid.Replace("'", "''")) + "'";
            return new DbHelperSQL(DbName).GetCount(coun) > 0 ? true : false;
        }
    }
}
