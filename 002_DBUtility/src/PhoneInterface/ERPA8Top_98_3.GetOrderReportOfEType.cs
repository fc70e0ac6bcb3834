/*
 * Builds an order-fulfilment report for a user's customer types, with paged detail rows and
 * overall totals. It first assembles a customer-type filter and picks the grouping columns from
 * the grade counts that GetETypeGrade returns. It then runs two totals queries, one for quantities
 * and one for amounts, and writes the results to the ref strings. Finally it runs the paged detail
 * query through SqlHelper.page.
 */
using System;
using System.Collections.Generic;
using Model;
using System.Data;
using Newtonsoft.Json.Linq;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3: BasePhoneInterface
    {
        /// <summary>
        /// pageSize and pageIndex are only read here and passed on in the row-tail dictionary. The
        /// six Sum strings are outputs, and each is overwritten only when its totals query returns
        /// a row.
        /// </summary>
        public override DataTable GetOrderReportOfEType(GetOrderReportOfETypeObject back,ref int pageSize,ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            string SqlOrClause = null;
            // Only Key values "1" or "2" restrict ETypeID to the user's rows in
            // Biz_CustomerUserType; any other Key, including null, leaves SqlOrClause null at this
            // point.
            if (back.Key != null && (back.Key.ToString() == "1" || back.Key.ToString() == "2"))
            {
                // Single quotes in UserID are doubled so the value stays inside the SQL string
                // literal it is concatenated into.
                string[] todo = new string[]{"(A.ETypeID in ("," select BTypeID from Biz_CustomerUserType where UserID='"+Convert.ToString(back.UserID).Replace("'", "''")+"' AND BussType=","1","))"};
                SqlOrClause = StringUtil.ConcatStr(todo);
            }
            //（业务实际配置）根据业务员与片区配置加载可以查询的客户类型
            if(back.UserID != "system")
            {
                // For every user except "system", the sales-area and sales-user relation fragments
                // are appended after any Key filter.
                SqlOrClause = StringUtil.ConcatStr(SqlOrClause, GetESaleAreaRelationSql(),GetESaleUserRelationSql());
            }
            int PNum = 0, BNum = 0, KNum = 0, ANum = 0, SNum = 0, ENum = 0;
            // GetETypeGrade fills the six counts by ref; a count above zero switches on the
            // matching grouping column below.
            GetETypeGrade(back.MEMO, back.MType, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            string DClassName = "";
            string BClassName = "";
            string KClassName = "";
            string AClassName = "";
            string SClassName = "";
            string EClassName = "";
            // When QueryType is "c_dd", all grouping column names stay empty. Each non-empty name
            // carries a trailing comma, ready for use inside a column list.
            if (back.QueryType != "c_dd")
            {
                if (BNum > 0)
                {
                    BClassName = "ETypeID,";
                }
                if (KNum > 0)
                {
                    KClassName = "CityID,";
                }
                if (ENum > 0)
                {
                    EClassName = "ZoneID,";
                }
                if (PNum > 0)
                {
                    DClassName = "BRID,";
                }
                if (SNum > 0)
                {
                    SClassName = "SalesUserID,";
                }
            }

            // The SQL pieces are joined in a fixed order: the report select, the area filter on
            // ETypeID, the user's order filter, then the rate part keyed by "QtyMainStc". That
            // name is also passed to SqlHelper.page.
            var SqlString = SP.SP_Get_Sys_OrderReport_ByjSalerQty(back.UserID, BClassName, KClassName, DClassName, EClassName, ANum, SClassName, back.Key, back.QueryType);
            SqlString = StringUtil.ConcatStr(SqlString, ClassUser.GetAreaMainStc(SqlOrClause, "ETypeID"));
            SqlString = StringUtil.ConcatStr(SqlString, ClassUser.GetOrderMainStc(back.UserID));
            SqlString = StringUtil.ConcatStr(SqlString, SP.SP_Get_Sys_OrderReport_ByjSalerRat(back.UserID, back.QueryType, "QtyMainStc",""));
            string QtyCaption = "";
            string TaCaption = "";
            string CaptionMainStc = "";
            // The user-input condition goes first in CaptionMainStc, ahead of the area caption
            // appended below.
            if (back.Key != null && (back.Key.ToString() == "1" || back.Key.ToString() == "2"))
            {
                CaptionMainStc= CaptionMainStc + setInputForUser(back.Key);
            }
            // Captions are built regardless of QueryType, in the same order as the grouping
            // columns. For example, BNum > 0 and SNum > 0 give "(ETypeID)(SalesUserID)".
            if (BNum > 0)
            {
                QtyCaption = QtyCaption + "(ETypeID)";
                TaCaption = TaCaption + "(ETypeID)";
            }
            if (KNum > 0)
            {
                QtyCaption = QtyCaption + "(CityID)";
                TaCaption = TaCaption + "(CityID)";
            }
            if (ENum > 0)
            {
                QtyCaption = QtyCaption + "(ZoneID)";
                TaCaption = TaCaption + "(ZoneID)";
            }
            if (PNum > 0)
            {
                QtyCaption = QtyCaption + "(BRID)";
                TaCaption = TaCaption + "(BRID)";
            }
            if (SNum > 0)
            {
                QtyCaption = QtyCaption + "(SalesUserID)";
                TaCaption = TaCaption + "(SalesUserID)";
            }
            CaptionMainStc= CaptionMainStc + ClassUser.GetAreaCaptionMainStc(back.UserID);
            // If the signed-quantity sum is null, it is reported as 0. The ordered and refused
            // sums have no such default.
            var StcStrings = new string[] {
                "select sum(Convert(float,b.SORDERQTY)) as SumOrderQty,if(sum(Convert(float,SIGNQTY))=null,0,sum(Convert(float,SIGNQTY))) as SumReachQty,sum(Convert(float,REFUSALQTY)) as SumUnQty "
                , QtyCaption, " from DescendOrdQtyView b where "
                , CaptionMainStc
                , ClassUser.GetOrderMainStc(back.UserID)};
            var SqlStc = StringUtil.ConcatStr(StcStrings);

            // Both totals queries take their parameters from the same SearchStrings conversion as
            // the paged query.
            var drTotal = ClassDBConnection.ExecuteDataSet(back.ClassConn, CommandType.Text,SqlStc ,SqlConvert.SrsToDrp(back.SearchStrings), false);
            var dsTrotal = drTotal.Tables[0];
            if (dsTrotal.Rows.Count > 0)
            {
                // "f2" formats to two decimals, so 12.5 becomes "12.50".
                SumOrderQty = ConvertHelper.ToDouble(dsTrotal.Rows[0]["SumOrderQty"]).ToString("f2");
                SumReachQty = ConvertHelper.ToDouble(dsTrotal.Rows[0]["SumReachQty"]).ToString("f2");
                SumUnQty = ConvertHelper.ToDouble(dsTrotal.Rows[0]["SumUnQty"]).ToString("f2");
            }

            // Same shape as the quantity totals, but it reads amounts from DescendOrdTaView and
            // uses TaCaption.
            var StoraStrings = new string[] {
                "select sum(Convert(float,SORDERTOTAL)) as SumOrderTotal,if(sum(Convert(float, SIGNTOTAL)) = null,0,sum(Convert(float, SIGNTOTAL))) as SumReachTotal,sum(Convert(float,REFUSE)) as SumUnTotal "
                , TaCaption
                , " from DescendOrdTaView b where "
                , CaptionMainStc
                , ClassUser.GetOrderMainStc(back.UserID) };
            var SqlSto = StringUtil.ConcatStr(StoraStrings);
            var drSto = ClassDBConnection.ExecuteDataSet(back.ClassConn, CommandType.Text, SqlSto, SqlConvert.SrsToDrp(back.SearchStrings), false);
            var dsTsto = drSto.Tables[0];
            if (dsTsto.Rows.Count > 0)
            {
                SumOrderTotal = ConvertHelper.ToDouble(dsTsto.Rows[0]["SumOrderTotal"]).ToString("f2");
                SumReachTotal = ConvertHelper.ToDouble(dsTsto.Rows[0]["SumReachTotal"]).ToString("f2");
                SumUnTotal = ConvertHelper.ToDouble(dsTsto.Rows[0]["SumUnTotal"]).ToString("f2");
            }

            Dictionary<string, object> RowTail = ConfigTable.getRowTail();
            // The Totals flag is true only when the customer-type grade count BNum is nonzero.
            // pageIndex is stored under "PageCount" and pageSize under "PgCNumber".
            RowTail.Add("Totals", BNum != 0);
            RowTail.Add("PageCount", pageIndex);
            RowTail.Add("PgCNumber", pageSize);
            return SqlHelper.page(back.ClassConn, SqlString, SqlConvert.SrsToDrp(back.SearchStrings), new string[] { "QtyMainStc" }, RowTail);

        }
    }
}
