/*
 * Three database queries return the first table of their result set, each run through
 * CommDB.GetDbHelper(DBName).ExecuteDataSet. Product lookup builds an IN list from comma-separated
 * IDs and loads the matching products. It then runs one more query per product row to fetch its
 * characteristics, and writes them back into that row's ProductName and regularly_code. The two
 * exchange-prize reports share an optional PNo_Customer range filter, and the paged report also
 * runs a count query before the page query. Single quotes in input values are doubled before the
 * values are concatenated into SQL.
 */
using System;
using System.Linq;
using System.Data;
using Model;
using System.Data.SqlClient;
using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3: BaseWEBEditionName
    {
        /// <summary>
        /// 根据产品ID 获取产品资料信息
        /// </summary>
        /// <param name="PtypeID"></param>
        /// <returns></returns>
        public override System.Data.DataTable GetPtypeByPtypeID(string PtypeID, string DBName)
        {
            // Only the text before the first colon of each entry is kept, so "A1:3,B'2" becomes
            // 'A1','B''2'. An empty PtypeID splits into one empty entry and gives ''.
            string[] pIDList = PtypeID.Split(',');
            string sIDList = "";
            DataTable d;
            for (int i = 0; i < pIDList.Length; i++)
            {
                // The first entry gets no leading comma, which keeps the list valid inside
                // IN(...).
                if (i == 0)
                {
                    sIDList += "'" + pIDList[i].Split(':')[0].ToString().Replace("'", "''") + "'";
                }
                else
                {
                    sIDList += ",'" + pIDList[i].Split(':')[0].ToString().Replace("'", "''") + "'";
                }
            }

            // IDs are matched against PNo_Customer, while the PtypeID column returned here is what
            // the per-row characteristic query below uses.
            d = CommDB.GetDbHelper(DBName).ExecuteDataSet("SELECT PtypeID,ProductName,regularly_code FROM Web_Product WHERE PNo_Customer in(" + sIDList + ")").Tables[0];

            foreach (DataRow row in d.Rows)
            {
                // The left join keeps characteristics that have no matching name row, and their
                // char_name then converts to an empty string.
                DataTable ds = CommDB.GetDbHelper(DBName).ExecuteDataSet("select cpt.char_id, csc2.char_name, cpt.char_value from Web_Product_Char cpt left join Web_Base_Character_Norm csc2 on cpt.char_id = csc2.char_id WHERE cpt.ptypeid = '" + row["PtypeID"].ToString().Replace("'", "''") + "'").Tables[0];

                // Characteristics are appended as quoted id, name and value fields. For one row
                // with id 7, name Color and value Red, the result is "','7','Color','Red';".
                string qcdesc = "";

                if (ds.Rows.Count > 0)
                {
                    for (int j = 0; j < ds.Rows.Count; j += 1)
                    {
                        if (j == 0)
                        {
                            string[] firstItem = new string[8];
                            firstItem[0] = qcdesc;
                            firstItem[1] = "','";
                            firstItem[2] = ds.Rows[j]["char_id"].ToString();
                            firstItem[3] = "','";
                            firstItem[4] = ds.Rows[j]["char_name"].ToString();
                            firstItem[5] = "','";
                            firstItem[6] = ds.Rows[j]["char_value"].ToString();
                            firstItem[7] = "'";
                            qcdesc = String.Concat(firstItem);

                            string[] InfoList = new string[5];
                            InfoList[0] = ds.Rows[j]["char_id"].ToString();
                            InfoList[1] = ",";
                            InfoList[2] = ds.Rows[j]["char_name"].ToString();
                            InfoList[3] = ",";
                            InfoList[4] = ds.Rows[j]["char_value"].ToString();
                            // Only the first characteristic overwrites ProductName, as
                            // "id,name,value". A product without characteristics keeps the
                            // ProductName loaded from the database.
                            row["ProductName"] = String.Concat(InfoList);
                        }
                        else
                        {
                            string[] nextItem = new string[8];
                            nextItem[0] = qcdesc;
                            nextItem[1] = "','";
                            nextItem[2] = ds.Rows[j]["char_id"].ToString();
                            nextItem[3] = "','";
                            nextItem[4] = ds.Rows[j]["char_name"].ToString();
                            nextItem[5] = "','";
                            nextItem[6] = ds.Rows[j]["char_value"].ToString();
                            nextItem[7] = "'";
                            qcdesc = String.Concat(nextItem);
                        }
                        // The semicolon is added once, after the last characteristic only.
                        if (j == ds.Rows.Count - 1)
                        {
                            qcdesc = qcdesc + ";";
                        }
                    }
                }
                // Removing every "''" also removes the spot where one item's closing quote meets
                // the next item's opening quote, as well as quoted empty values. A product with no
                // characteristics gets an empty regularly_code.
                row["regularly_code"] = qcdesc.Replace("''", "");
            }
            return d;
        }

        /// <summary>
        /// 销售赠品兑换返回查询汇总
        /// </summary>
        /// <param name="sgb">查询实体</param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetExchangePrizeReportSummary(Query_SaleGiftExchangeGiveBackReport sgb, string DBName)
        {
            string strWhere = "";
            // The range filter is added only when both bounds are given, so a single bound is
            // ignored.
            if (!string.IsNullOrEmpty(sgb.Changpin) && !string.IsNullOrEmpty(sgb.Changpin2))
            {
                string[] whereParts = new string[6];
                whereParts[0] = strWhere;
                whereParts[1] = " and PNo_Customer between '";
                whereParts[2] = sgb.Changpin.Replace("'", "''");
                whereParts[3] = "' and '";
                whereParts[4] = sgb.Changpin2.Replace("'", "''");
                whereParts[5] = "'";
                strWhere = String.Concat(whereParts);
            }

            // strWhere fills placeholder {0} of the resource query, and an empty string leaves the
            // query unfiltered.
            return CommDB.GetDbHelper(DBName).ExecuteDataSet(string.Format(Resources.SQLStrings.Common_GetExchangePrizeReportSummary, strWhere)).Tables[0];
        } 

        /// <summary>
        /// 销售赠品兑换返回查询详情
        /// </summary>
        /// <param name="sgb">查询实体</param>
        /// <param name="pageSize">条数</param>
        /// <param name="page">页码</param>
        /// <param name="count">总数</param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetExchangePrizeReport(Query_SaleGiftExchangeGiveBackReport sgb, int pageSize, int page, ref int count, string DBName)
        {
            string strWhere = "";
            if (!string.IsNullOrEmpty(sgb.Changpin) && !string.IsNullOrEmpty(sgb.Changpin2))
            {
                string[] whereParts = new string[6];
                whereParts[0] = strWhere;
                whereParts[1] = " and  PNo_Customer between '";
                whereParts[2] = sgb.Changpin.Replace("'", "''");
                whereParts[3] = "' and '";
                whereParts[4] = sgb.Changpin2.Replace("'", "''");
                whereParts[5] = "'";
                strWhere = String.Concat(whereParts);
            }

            // The accumulative-pay condition is appended after the range filter, so both
            // conditions apply when both are set.
            if (string.IsNullOrEmpty(sgb.LJZJE) == false)
            {
                strWhere = strWhere + Resources.SQLStrings.Common_GetExchangePrizeReport_AccumulativePay + sgb.LJZJE.Replace("'", "''") + "'";
            }

            // count is the number of rows the count query returns, not a value read from it. It
            // uses the same strWhere, so it reflects the same filtered set as the page query.
            count = CommDB.GetDbHelper(DBName).ExecuteDataSet(string.Format(Resources.SQLStrings.Common_GetExchangePrizeReport_Count, strWhere)).Tables[0].Rows.Count;

            // page and pageSize fill placeholders {1} and {2}, and the resource query decides how
            // they map to rows.
            return CommDB.GetDbHelper(DBName).ExecuteDataSet(string.Format(Resources.SQLStrings.Common_GetExchangePrizeReport_Page, strWhere, page, pageSize)).Tables[0];
        }        
    }
}
