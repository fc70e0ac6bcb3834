/*
 * Builds a paged sales price report as a DataTable from the database named by DbName. A scalar
 * setting is read first, and a statement made of four literal fragments runs whenever that setting
 * differs from a fixed literal. A flag row then picks one of two paged query templates, each fed
 * with escaped date, user and type filter fragments, and a paired count query sets the ref count.
 * A second method turns a bill id into a yes or no check.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using Model;
using BaseHash;
using DBUtility;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// Page and pagesize go to the templates unchanged; count is written only when a count
        /// query runs, otherwise it keeps the caller's value.
        /// </summary>
        public override DataTable GetSaleReportPriceList(string stardate, string enddate, string userid, string btypeId, int pagesize, int page, ref int count, string DbName)
        {
            StringBuilder btyInner = new StringBuilder();
            btyInner.Append(Lookups.LiteralStrings.GetString(816310));
            string settingValue = new DbHelperSQL(DbName).GetSingleString(btyInner.ToString(), 0);
            // The statement has to run before the report queries so that they see its effect.
            if (settingValue != Lookups.LiteralStrings.GetString(913))
            {
                StringBuilder userWhere = new StringBuilder();
                userWhere.Append(Lookups.LiteralStrings.GetString(816456));
                userWhere.Append(Lookups.LiteralStrings.GetString(816543));
                userWhere.Append(Lookups.LiteralStrings.GetString(816620));
                userWhere.Append(Lookups.LiteralStrings.GetString(816685));
                new DbHelperSQL(DbName).ExecuteSql(userWhere.ToString());
            }
            string sql = Lookups.LiteralStrings.GetString(816738);
            DataTable table = new DbHelperSQL(DbName).Query(sql).Tables[0];
            string flag = string.Empty;
            string dateScreen = string.Empty;
            string userScreen = string.Empty;
            // With no flag row, the empty table is returned and count is left untouched.
            if (table.Rows.Count > 0)
            {
                string suffix = Lookups.LiteralStrings.GetString(1928);
                // Only the first row's flag column is read.
                flag = table.Rows[0][Lookups.LiteralStrings.GetString(253272)].ToString();
                if (!string.IsNullOrEmpty(stardate))
                {
                    // Both fragments get the same date and type conditions, but only userScreen
                    // gets the user condition. With stardate and userid set and enddate empty,
                    // dateScreen holds only the start condition while userScreen holds start plus
                    // user.
                    dateScreen = Lookups.LiteralStrings.GetString(1799215) + EscapeSql(stardate) + suffix;
                    userScreen = Lookups.LiteralStrings.GetString(1799215) + EscapeSql(stardate) + suffix;
                }
                if (!string.IsNullOrEmpty(enddate))
                {
                    dateScreen = dateScreen + Lookups.LiteralStrings.GetString(1799252) + EscapeSql(enddate) + suffix;
                    userScreen = userScreen + Lookups.LiteralStrings.GetString(1799252) + EscapeSql(enddate) + suffix;
                }
                if (!string.IsNullOrEmpty(userid))
                {
                    userScreen = userScreen + Lookups.LiteralStrings.GetString(817078) + EscapeSql(userid) + suffix;
                }
                if (!string.IsNullOrEmpty(btypeId))
                {
                    dateScreen = dateScreen + Lookups.LiteralStrings.GetString(817115) + EscapeSql(btypeId) + suffix;
                    userScreen = userScreen + Lookups.LiteralStrings.GetString(817115) + EscapeSql(btypeId) + suffix;
                }
                // The flag literal picks the template whose slots 0 to 3 are pagesize, page,
                // dateScreen and userScreen.
                if (flag == Lookups.LiteralStrings.GetString(480604))
                {
                    sql = string.Format(Lookups.LiteralStrings.GetString(1799289), pagesize, page, dateScreen, userScreen);
                    string countSql = string.Format(Lookups.LiteralStrings.GetString(1810475), dateScreen, userScreen);
                    DataTable countTable = new DbHelperSQL(DbName).Query(countSql).Tables[0];
                    // The count is the number of rows the count query returns, not a scalar from
                    // it.
                    count = countTable.Rows.Count;
                }
                else
                {
                    // If this query returns no rows, sql keeps this literal and the final Query
                    // re-runs it as the result, with count unchanged.
                    sql = Lookups.LiteralStrings.GetString(825646);
                    table = new DbHelperSQL(DbName).Query(sql).Tables[0];
                    string anc = string.Empty;
                    if (table.Rows.Count > 0)
                    {
                        object userValue = table.Rows[0][Lookups.LiteralStrings.GetString(253272)];
                        // A DBNull cell gives an empty string here.
                        string userText = userValue == null ? null : userValue.ToString();
                        anc = Convert.ToString(new DbHelperSQL(DbName).GetSingle(Lookups.LiteralStrings.GetString(825810) + EscapeSql(userText) + suffix));
                        // anc takes slot 2, which moves the filters to slots 3 and 4.
                        sql = string.Format(Lookups.LiteralStrings.GetString(1813485), pagesize, page, anc, dateScreen, userScreen);
                        string countSql = string.Format(Lookups.LiteralStrings.GetString(1823339), dateScreen, userScreen);
                        DataTable countTable = new DbHelperSQL(DbName).Query(countSql).Tables[0];
                        count = countTable.Rows.Count;
                    }
                }
                // Runs whichever query was chosen and replaces the flag table as the return value.
                table = new DbHelperSQL(DbName).Query(sql).Tables[0];
            }
            return table;
        }
        /// <summary>
        /// 药店报表检查
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public override bool IsCheckReport(string billid, string DbName)
        {
            var a = string.Format(Keys.Properties.Resources.GetShopInventoryCheckbool, EscapeSql(billid));
            // A null scalar converts to 0, so it yields false.
            return Convert.ToInt32(DbHelperSQL.GetSingle(DbName, a)) > 0 ? true : false;
        }

    }
}
