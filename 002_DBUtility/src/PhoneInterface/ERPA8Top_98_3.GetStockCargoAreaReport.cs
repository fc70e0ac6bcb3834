/*
 * Builds and runs the stock-by-cargo-area summary report for a phone client. Request fields pick
 * optional price-amount columns, a warehouse filter and a period range, and these become one WHERE
 * clause shared by two queries. A totals query runs first and fills the ref sums. The row query
 * then runs as a single page, through the helper chosen by the request's PCode. A separate helper
 * maps price-type names to SQL column expressions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using Newtonsoft.Json.Linq;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;
using DBUtility;
using SqlCommand = System.Data.SqlClient.SqlCommand;
using SqlConnection = System.Data.SqlClient.SqlConnection;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        #region 获取库存汇总（分货位）报表
        /// <summary>
        /// 获取库存汇总（分货位）报表
        /// </summary>
        /// <param name="back"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="SumQty"></param>
        /// <param name="SumTotal"></param>
        /// <returns></returns>
        public override DataTable GetStockCargoAreaReport(Model.JsonClass.GetStockCargoAreaReportObject back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            // Stays empty when Display or PriceType matches none of the cases below, so the row
            // query then returns only T.* with no amount columns.
            string sumStr = "";
            if (back.Display == "Cla_Group")
            {
                if (back.PriceType == "Price")
                {
                    sumStr = " [Price]*[None_Qty] AS Price_None_Amount, [Price]*[Sum_Qty] AS Price_Sum_Amount, ";
                }

                if (back.PriceType == "ProdPrice")
                {
                    sumStr = " [ProdPrice]*[None_Qty] AS Price_None_Amount, [ProdPrice]*[Sum_Qty] AS Price_Sum_Amount, ";
                }
            }
            // Wh_Group takes the price from the joined Wh_Info or Prod row, named by table, rather
            // than from an unqualified column.
            if (back.Display == "Wh_Group")
            {
                if (back.PriceType == "Price")
                {
                    sumStr = " [Wh_Info].[Price]*T.[None_Qty] AS Price_None_Amount, [Wh_Info].[Price]*T.[Sum_Qty] AS Price_Sum_Amount, ";
                }

                if (back.PriceType == "ProdPrice")
                {
                    sumStr = " [Prod].[ProdPrice]*[None_Qty] AS Price_None_Amount, [Prod].[ProdPrice]*[Sum_Qty] AS Price_Sum_Amount, ";
                }
            }

            // Wh is rewritten in place from a comma list into an SQL fragment; for example "A,B"
            // becomes " AND T.Wh_Id IN ('A','B') ". An empty or null value adds no filter.
            if (string.IsNullOrEmpty(back.Wh))
            {
                back.Wh = "";
            }
            else
            {
                back.Wh = string.Format(" AND {1} IN ('{0}') ", EscapeSql(back.Wh).Replace(",", "','"), "T.Wh_Id");
            }

            // Each period bound is compared as yyyy-mm-dd text (convert style 120). An empty bound
            // makes its own test always true, so either end of the range can be left open.
            string strWhere = string.Format(@" WHERE ('{0}' = '' OR convert(varchar(10),T.Period,120) >= '{0}')
 AND ('{1}' = '' OR convert(varchar(10),T.Period,120) <= '{1}'){2}", EscapeSql(back.BeginPeriod), EscapeSql(back.EndPeriod), back.Wh);

            // The doubled braces come out of this Format as {0} and {1}, leaving placeholders that
            // are filled later. SumTotal always prices by Wh_Info.Price, whatever PriceType says.
            string sumSql = string.Format(@"
SELECT isnull(sum(T.Sum_Qty),0) AS SumQty,
       isnull(sum(T.Sum_Qty*[Wh_Info].[Price]),0) AS SumTotal
FROM Stock_CargoArea T
LEFT JOIN Wh_Info ON Wh_Info.Wh_Id = T.Wh_Id
LEFT JOIN Prod ON Prod.Prod_Id = T.Prod_Id
{{0}}");
            string strSql = string.Format(@"
SELECT {{1}}T.*
FROM Stock_CargoArea T
LEFT JOIN Wh_Info ON Wh_Info.Wh_Id = T.Wh_Id
LEFT JOIN Prod ON Prod.Prod_Id = T.Prod_Id
{{0}}");
            sumSql = string.Format(sumSql, strWhere);
            // These defaults keep the ref outputs at "0" if the totals query returns no row.
            SumQty = "0";
            SumTotal = "0";
            DataTable dtSum = GetDbHelper(back.PCode).ExecuteDataTable(sumSql.ToString(), new List<SqlParameter>());
            if (dtSum.Rows.Count > 0)
            {
                SumQty = dtSum.Rows[0]["SumQty"].ToString();
                SumTotal = dtSum.Rows[0]["SumTotal"].ToString();
            }
            // Fills the WHERE clause into {0} and the optional amount columns into {1}, just
            // before T.*; sumStr ends with a comma so the column list stays valid.
            strSql = string.Format(strSql, strWhere, sumStr);
            Dictionary<string, object> pageParams = new Dictionary<string, object>();
            pageParams.Add("IsPage", true);
            pageParams.Add("PageIndex", pageIndex);
            pageParams.Add("PageSize", pageSize);
            // The helper returns only the page given by PageIndex and PageSize, while the sums
            // above cover all matching rows, not just this page.
            return GetDbHelper(back.PCode).ExecutePageDataTable(strSql.ToString(), new List<SqlParameter>(), pageParams);
        }
        #endregion


        #region GetPriceType

        /// <summary>
        /// Maps a price-type name to a column name or expression. Matching is case-sensitive:
        /// "Price" becomes "PRICE", and ProdPrice and COSTPRICE become table-qualified. Any other
        /// value, null included, yields the literal "0".
        /// </summary>
        private string GetPriceType(string pricetype)
        {
            string priceType;

            switch (pricetype)
            {
                case "Price":
                    priceType = "PRICE";
                    break;
                case "price":
                    priceType = "price";
                    break;
                case "Price1":
                    priceType = "Price1";
                    break;
                case "Price2":
                    priceType = "Price2";
                    break;
                case "Price3":
                    priceType = "Price3";
                    break;
                case "Price4":
                    priceType = "Price4";
                    break;
                case "Price5":
                    priceType = "Price5";
                    break;
                case "Price6":
                    priceType = "Price6";
                    break;
                case "Price7":
                    priceType = "Price7";
                    break;
                case "Price8":
                    priceType = "Price8";
                    break;
                case "Price9":
                    priceType = "Price9";
                    break;
                case "Price10":
                    priceType = "Price10";
                    break;
                case "ProdPrice":
                    priceType = "PROD.PRODPRICE";
                    break;
                case "COSTPRICE":
                    priceType = "WH_INFO.COSTPRICE";
                    break;
                default:
                    priceType = "0";
                    break;
            }

            return priceType;
        }
        #endregion

    }
}
