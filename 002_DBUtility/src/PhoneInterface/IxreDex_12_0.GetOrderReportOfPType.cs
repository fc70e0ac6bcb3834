/*
 * Builds and runs a per-product-type order report. It assembles a WHERE filter from the request
 * object and composes a grouped SQL query that joins order details to orders, products and two
 * GuiGe name rows. It then returns one page of result rows. A count over the same grouped query
 * decides whether six summary figures are fetched; otherwise they stay "0" and return through the
 * ref strings. SqlLiteral prepares the two date values that sit inside quoted SQL literals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Model;
using Newtonsoft.Json;
using Model.JsonClass;
using Newtonsoft.Json.Linq;
using DBUtility;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// Returns the page from SqlHelper.Query. The six Sum values are overwritten on every call,
        /// while pageSize and pageIndex are only read and are never reassigned here.
        /// </summary>
        public override DataTable GetOrderReportOfPType(GetOrderReportOfPTypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            // Starting with "1=1" lets each later condition be appended with a leading AND.
            string WHERE_CLAUSE = "1=1";
            // GLID is concatenated into the SQL without quotes, so it is used only when it is
            // non-empty, not "0" and made only of digits.
            if (!String.IsNullOrEmpty(back.GLID) && back.GLID != "0" && Regex.IsMatch(back.GLID, "^[0-9]+$"))
            {
                // For a GLID of 7, the clause keeps orders whose product has GLTID 7, or a GLTID
                // whose productType row has PID 7, or an ID listed in PGL under GLTID 7.
                string[] temp = new string[8];
                temp[0] = WHERE_CLAUSE;
                temp[1] = " AND Detail.Order_ID in (Select ID From OS where PDTid in (Select ID from Product where GLTID=";
                temp[2] = back.GLID;
                temp[3] = " or GLTID in(select ID from productType where PID=";
                temp[4] = back.GLID;
                temp[5] = ") or ID in (select PID from PGL where GLTID=";
                temp[6] = back.GLID;
                temp[7] = ")))";
                WHERE_CLAUSE = string.Concat(temp);
            }
            // A GSID of "0" adds a rolling window of the last 365 days measured from the server
            // clock.
            if (back.GSID == "0")
            {
                WHERE_CLAUSE = String.Concat(WHERE_CLAUSE, " and PDate>=getdate()-365 ");
            }
            // The returned text is appended with no separator of its own.
            WHERE_CLAUSE = String.Concat(WHERE_CLAUSE, base.CheckOrderManager(back.UserID.ToString(), back.ispost.ToString(), false));
            int PNum = 0;
            int BNum = 0;
            int KNum = 0;
            int ANum = 0;
            int SNum = 0;
            int ENum = 0;
            // The six counters are filled by ref. Only BNum, KNum, ENum and PNum are read below,
            // and each adds an extra column only when it is above 1.
            base.FixUzerIDConditionNoAnd(back.UserID.ToString(), back.IsJieShuan.ToString(), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            string GroupByPNum = "";
            string GroupByBNum = "";
            string GroupBySNum = "";
            string GroupByANum = "";
            string Sql_1 = "";
            string Sql_2 = "";
            string Sql_5 = "";
            string Sql_7 = "";
            if (back.shenfen.ToString() != "服务商")
            {
                if (BNum > 1)
                {
                    GroupByPNum = "PNum";
                    Sql_1 = "," + base.Fun_Con_X("Select Name", BNum.ToString(), "BNum", back.ispost.ToString());
                }
                if (KNum > 1)
                {
                    GroupByBNum = "KNum";
                    Sql_2 = "," + base.Fun_Con_X("Select Name", KNum.ToString(), "KNum", back.ispost.ToString());
                }
                if (ENum > 1)
                {
                    GroupBySNum = "ENum";
                    Sql_5 = "," + base.Fun_Con_X("Select Name", ENum.ToString(), "ENum", back.ispost.ToString());
                }
                if (PNum > 1)
                {
                    GroupByANum = "PNum";
                    Sql_7 = "," + base.Fun_Con_X("Select Name", PNum.ToString(), "PNum", back.ispost.ToString());
                }
            }
            // T1 joins the chosen names with no separator. T2 holds the comma-led column
            // expressions and is placed in both the outer and the inner select lists.
            string T1 = String.Concat(GroupByPNum, GroupByBNum, GroupBySNum, GroupByANum);
            string T2 = String.Concat(Sql_1, Sql_2, Sql_5, Sql_7);
            // OrderTotal and ReachTotal are both taken from Detail.Total rounded to 4 places. The
            // day bounds append ". 0:0:0" and ". 23:59:59" to the converted dates, which are
            // parsed with style 120. Orders with Post=1 always pass, while Post=0 orders pass only
            // when OPID equals ispost.
            string strSQL = string.Concat(new object[] { @"SELECT M.ProductType, M.Product, IsNull(M.OrderQty,0) as OrderQty, IsNull(M.ReachQty,0) as ReachQty,IsNull(M.OrderTotal,0) as OrderTotal,IsNull(M.ReachTotal,0) as ReachTotal", T2, ",ROW_NUMBER() OVER(order by M.ProductType desc) as RowNum from(SELECT G1.Name as ProductType, G2.Name as Product, Sum(IsNull(Detail.Qty,0)) as OrderQty, Sum(IsNull(Detail.ArrivedQty,0)) as ReachQty,round(Sum(IsNull(Detail.Total,0)),4) as OrderTotal,round(Sum(IsNull(Detail.Total,0)),4) as ReachTotal", T2, " FROM OSDetail as Detail, OS ,Product,GuiGe as G1, GuiGe as G2 where OS.ID = Detail.Order_ID and OS.PDate>convert(datetime,'", SqlLiteral(Global.Fun_StrTo20150101(back.MinDate)),
". 0:0:0', 120) ", "and OS.PDate<convert(datetime,'", SqlLiteral(Global.Fun_StrTo20150101(back.MaxDate)),
". 23:59:59', 120)", " and ", WHERE_CLAUSE, " and OS.PDTid=Product.ID and Product.GLTID=G2.ID and Product.PID=G1.ID and isShowPhone = false and isdelete = false and (((state=2 or state=4 or state=5) and isSaled = false) or (state=3 or state=5 )) and (OS.Post=1 or (OS.Post=0 and OS.OPID=", Global.Fun_StrToInt32(back.ispost),"))", ") as M" });
            // T3 stays "Null" unless MinNum and CustomerID are both set.
            string T3 = "Null";
            if (Global.IsNotNullOrEmptyOrZero(back.MinNum))
            {
                if (Global.IsNotNullOrEmptyOrZero(back.CustomerID))
                {
                    T3 = "CID";
                }
                if (Global.IsNotNullOrEmptyOrZero(back.CustomerID) && Regex.IsMatch(back.CustomerID, "^[0-9,]+$"))
                {
                    T3 = Global.Fun_Replace(back.CustomerID, ",", "CID");
                }
            }
            // This block repeats the same test as the one above, so whenever that block assigned
            // T3 this one overwrites it. For MinNum "5" and CustomerID "3,4", T3 ends as the
            // SupplierID replacement.
            if (Global.IsNotNullOrEmptyOrZero(back.MinNum))
            {
                if (Global.IsNotNullOrEmptyOrZero(back.CustomerID))
                {
                    T3 = "SupplierID";
                }
                if (Global.IsNotNullOrEmptyOrZero(back.CustomerID) && Regex.IsMatch(back.CustomerID, "^[0-9,]+$"))
                {
                    T3 = Global.Fun_Replace(back.CustomerID, ",", "SupplierID");
                }
            }
            string T4 = "M.ProductType";
            T4 = Global.Fun_Con_2(T1, T2, T3, T4);
            // These defaults are what callers receive when the grouped query has no rows.
            SumOrderQty = "0";
            SumReachQty = "0";
            SumUnQty = "0";
            SumOrderTotal = "0";
            SumReachTotal = "0";
            SumUnTotal = "0";
            // This counts the grouped rows by wrapping the full query, grouped by T4, in a derived
            // table.
            DataTable dt = SqlHelper.Query(Global.Fun_Replace(DataBLL.LoginStr, new object[] { "select count(1) from (", strSQL, " GROUP BY ", T4, ") as X" })).Tables[0];
            // The six summary queries run only when at least one group exists. The two "Un"
            // figures are computed as the ordered value minus the reached value.
            if (dt.Rows[0][0].PIntParse() > 0)
            {
                SumOrderQty = SqlHelper.Query(Global.Fun_Replace(DataBLL.LoginStr, new object[] { "select sum(mm) from (Select top 1 OrderQty as mm", strSQL, " GROUP BY ", T4, " order by DESC) as X" })).Tables[0].Rows[0][0].PObjectToString(false);
                SumReachQty = SqlHelper.Query(Global.Fun_Replace(DataBLL.LoginStr, new object[] { "select sum(mm) from (Select top 1 ReachQty as mm", strSQL, " GROUP BY ", T4, " order by DESC) as X" })).Tables[0].Rows[0][0].PObjectToString(false);
                SumUnQty = SqlHelper.Query(Global.Fun_Replace(DataBLL.LoginStr, new object[] { "select sum(mm) from (Select top 1 (OrderQty-ReachQty) as mm", strSQL, " GROUP BY ", T4, " order by DESC) as X" })).Tables[0].Rows[0][0].PObjectToString(false);
                SumOrderTotal = SqlHelper.Query(Global.Fun_Replace(DataBLL.LoginStr, new object[] { "select sum(mm) from (Select top 1 OrderTotal as mm", strSQL, " GROUP BY ", T4, " order by DESC) as X" })).Tables[0].Rows[0][0].PObjectToString(false);
                SumReachTotal = SqlHelper.Query(Global.Fun_Replace(DataBLL.LoginStr, new object[] { "select sum(mm) from (Select top 1 ReachTotal as mm", strSQL, " GROUP BY ", T4, " order by DESC) as X" })).Tables[0].Rows[0][0].PObjectToString(false);
                SumUnTotal = SqlHelper.Query(Global.Fun_Replace(DataBLL.LoginStr, new object[] { "select sum(mm) from (Select top 1 (OrderTotal-ReachTotal) as mm", strSQL, " GROUP BY ", T4, " order by DESC) as X" })).Tables[0].Rows[0][0].PObjectToString(false);
            }
            T4 = Global.Fun_Con_2(T4, " ") + "  ";
            // The final query puts "pnum1" and T3 before the report select, adds GROUP BY T4, and
            // then sorts by product type descending.
            strSQL = string.Concat(new string[] { "select pnum1,", T3, strSQL, string.Concat(new object[] { " GROUP BY ", T4 }), T4, "order by M.ProductType desc" });
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // A nonzero ispost sets returensql. The paging values are passed through to
            // SqlHelper.Query.
            dic["returensql"] = back.ispost != 0;
            dic["pageindex"] = pageIndex;
            dic["pagesize"] = pageSize;
            return SqlHelper.Query(Global.Fun_Replace(DataBLL.LoginStr, strSQL), CommandType.Text, dic);
        }

        /// <summary>
        /// The value is converted with Convert.ToString and each single quote is doubled so that it
        /// stays inside a '...' literal. A null value becomes an empty string.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
