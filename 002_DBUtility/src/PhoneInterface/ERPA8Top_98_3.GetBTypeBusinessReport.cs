/*
 * Part of the ERPA8Top_98_3 phone interface. It builds a three-figure business report filtered by
 * date range, warehouse and market code, and it maps a price-type code to a label.
 * GetBTypeBusinessReport assembles SQL from string-table fragments and the escaped request values.
 * It runs two queries on the account's system connection and returns the first-row totals under
 * the keys sum1, sum2 and sum. preprice reads no state, and the report method does not call it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Model;
using Model.JsonClass;
using System.Data;
using Support;
namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Returns a price label only when type is "72". For any other type the result stays the
        /// empty string. Within type 72, the literal btypetype value decides which argument is
        /// examined: selepricetype when it matches, buypricetype otherwise, and the other argument
        /// is ignored.
        /// </summary>
        public string preprice(string type, string btypetype, string selepricetype, string buypricetype) 
        {
            string pre = "";

            if (type == "72")
            {
                if (btypetype == "存货档案")
                {
                    // Checks run in order and the first match wins. The code "2" is compared as a
                    // literal, not as a string-table entry.
                    if (selepricetype == StringTable.GetString(913))
                    {
                        pre = "存货档案";
                    }
                    else if (selepricetype == "2")
                    {
                        pre = "客户供货价";
                    }
                    else if (selepricetype == StringTable.GetString(498496))
                    {
                        pre = "会员价";
                    }
                    else if (selepricetype == StringTable.GetString(4345))
                    {
                        pre = "零售存货";
                    }
                    else if (selepricetype == StringTable.GetString(498601))
                    {
                        pre = "零售客供";
                    }
                    else if (selepricetype == StringTable.GetString(4109))
                    {
                        pre = "零售会员";
                    }
                    else if (selepricetype == StringTable.GetString(4055))
                    {
                        pre = "折存货";
                    }
                    else if (selepricetype == StringTable.GetString(4075))
                    {
                        pre = "折客供";
                    }
                    else if (selepricetype == StringTable.GetString(1425964))
                    {
                        pre = "折会员";
                    }
                    else if (selepricetype == StringTable.GetString(614128))
                    {
                        pre = "加存货";
                    }
                    else if (selepricetype == StringTable.GetString(4005))
                    {
                        pre = "加客供";
                    }
                    else if (selepricetype == StringTable.GetString(4433))
                    {
                        pre = "加会员";
                    }
                    else if (selepricetype == StringTable.GetString(614133))
                    {
                        pre = "存存货低";
                    }
                    else
                    {
                        // Any unmatched selling-price code falls back to the same default entry
                        // that the report uses for totals it cannot read.
                        pre = StringTable.GetString(70850);
                    }
                }
                else
                {
                    // The purchase side recognises fewer codes than the selling side. Unmatched
                    // values, including codes that only the selling chain knows, get the default
                    // entry.
                    if (buypricetype == StringTable.GetString(913))
                    {
                        pre = StringTable.GetString(4365300);
                    }
                    else if (buypricetype == "2")
                    {
                        pre = StringTable.GetString(4365311);
                    }
                    else if (buypricetype == StringTable.GetString(498496))
                    {
                        pre = StringTable.GetString(4365322);
                    }
                    else if (buypricetype == StringTable.GetString(4345))
                    {
                        pre = StringTable.GetString(4365333);
                    }
                    else if (buypricetype == StringTable.GetString(498601))
                    {
                        pre = StringTable.GetString(4365344);
                    }
                    else if (buypricetype == StringTable.GetString(4109))
                    {
                        pre = StringTable.GetString(4365355);
                    }
                    else
                    {
                        pre = StringTable.GetString(70850);
                    }
                }
            }
            return pre;
        }

        public override Dictionary<string, object> GetBTypeBusinessReport(GetBTypeBusinessReportObject model)
        {
            Dictionary<string, object> dics = new Dictionary<string, object>();
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            // All three totals start at the default entry, so the dictionary gets a value for each
            // key even when a query returns no rows.
            string sum1 = StringTable.GetString(70850);
            string sum2 = StringTable.GetString(70850);
            string sum = StringTable.GetString(70850);

            #region 时间段选择
            string an_select = "";
            string an_where = "";
            string psql = "";
            // DateType "2" picks one select/where fragment pair. Any other value, including null,
            // picks the other pair.
            if (model.DateType == "2")
            {
                an_select = StringTable.GetString(4642066);
                an_where = StringTable.GetString(4564139);
            }
            else
            {
                an_select = StringTable.GetString(4565061);
                an_where = StringTable.GetString(4565124);
            }
            #endregion

            // The filters from GetWhereSql are appended to psql, which is then reused in both
            // queries.
            psql += GetWhereSql(StringTable.GetString(4579176), model.WhereHouseText);
            psql += GetWhereSql(StringTable.GetString(4397534), model.MarketCode);
            // Null dates become empty strings, and each single quote is doubled, the SQL
            // convention for a quote inside a string literal. This matters because the dates are
            // spliced into the query text.
            string beginDate = (model.BeginDate ?? "").Replace("'", "''");
            string endDate = (model.EndDate ?? "").Replace("'", "''");

            // Fixed table text alternates with the request values in this exact order. Reordering
            // the array changes the generated statement.
            string[] cid = new string[] { 
                StringTable.GetString(4642095),
                an_where,
                StringTable.GetString(4642263),
                an_select,
                StringTable.GetString(4642481),
                beginDate,
                StringTable.GetString(3813902),
                endDate,
                StringTable.GetString(7386),
                psql,
                StringTable.GetString(4642526)
            };
            string sqlwhl = string.Concat(cid);
            ds = MHelper.ExecDataSet(MG.GetSysConn(model.DbAcct), sqlwhl);
            // Only the first row is read. ds.Tables[0] must exist, or the indexer throws.
            if (ds.Tables[0].Rows.Count > 0)
            {
                sum1 = ds.Tables[0].Rows[0]["sum1"].ToString();
            }
            // When no row comes back, sum2 is set to the default again, which is the same as its
            // initial value.
            if (ds.Tables[0].Rows.Count > 0)
            {
                sum2 = ds.Tables[0].Rows[0]["sum2"].ToString();
            }
            else
            {
                sum2 = StringTable.GetString(70850);
            }
            // string.Format fills placeholders numbered 0 to 3 with an_select, psql and the two
            // escaped dates, in that order.
            string dtp = StringTable.GetString(4643002);
            object[] dtq = { an_select, psql, beginDate, endDate };
            sqlwhl = string.Format(dtp, dtq);
            dt = MHelper.ExecDataSet(MG.GetSysConn(model.DbAcct), sqlwhl).Tables[0];
            if (dt.Rows.Count > 0)
            {
                sum = dt.Rows[0]["sum"].ToString();
            }
            // Values come from ToString, so a database NULL in the first row yields an empty
            // string rather than the default entry.
            dics.Add("sum1", sum1);
            dics.Add("sum2", sum2);
            dics.Add("sum", sum);
            return dics;
        }
    }
}
