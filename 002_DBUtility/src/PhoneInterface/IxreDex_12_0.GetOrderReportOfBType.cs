/*
 * Builds an order and visit report query for one company and date, then runs it twice. The first
 * run is an aggregate whose rows are summed in memory into six string totals, which go back
 * through the ref parameters. The second run wraps the same SQL text with grand-total columns and
 * passes it to the paging helper, and that result is returned. Per-class amount columns appear
 * only when stype is 1, and only for classes whose count from GetDatePriceClassCount is nonzero.
 * The same fragments feed both queries so their columns match.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Model.JsonClass;
using Model;
using ClassLibraryMD;
using BaseHash;
using DBUtility;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// pageSize and pageIndex are ref but only read here: they go to SqlGenTopPage and into the
        /// query parameters.
        /// </summary>
        public override DataTable GetOrderReportOfBType(GetOrderReportOfBTypeObject back, ref int pageSize,ref int pageIndex,
            ref string SumOrderQty, ref string SumReachQty,ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            string orderBy = "ORDER BY 序号";
            // Extra sort keys are added only when the state list contains 200001 but not 200000;
            // an empty list skips this.
            if (back.orderStateList.Count > 0 && back.orderStateList.FindIndex(p => p == 200001) != -1 && back.orderStateList.FindIndex(p => p == 200000) == -1)
            {
                string[] temp = new string[5];
                temp[0] = orderBy;
                temp[1] = "CASE WHEN 英文 NOT IN('门店强起','FC强起','大单强起','流失强起','自动强起') THEN 1 ELSE 2 END,";
                temp[2] = "拜访要求,";
                temp[3] = "均价占比 ASC,";
                temp[4] = "PJ价 DESC";
                orderBy = string.Concat(temp);
            }
            if (string.IsNullOrWhiteSpace(back.alater))
                orderBy = string.Concat(orderBy, ",简码");
            // The LibraryName(1438, stype) result is appended as further ordering text.
            orderBy = string.Concat(orderBy, this.LibraryName(1438, back.stype));
            int pNum = 0;
            int bNum = 0;
            int kNum = 0;
            int aNum = 0;
            int sNum = 0;
            int eNum = 0;
            // Fills six class counters by ref; only pNum, bNum, kNum and eNum decide which amount
            // columns are summed below.
            this.GetDatePriceClassCount(back.date, null, ref pNum, ref bNum, ref kNum, ref aNum, ref sNum, ref eNum);
            // Each fragment defaults to the literal 0, so the column lists stay well formed when a
            // class count is zero or stype is not 1. For example, with stype 1 and bNum 0, the
            // store column becomes "0 AS 拜访门店金额".
            string storeSum = "0";
            string fcSum = "0";
            string bigSum = "0";
            string lostSum = "0";
            string storeVisitedSum = "0";
            string fcVisitedSum = "0";
            string bigVisitedSum = "0";
            string lostVisitedSum = "0";
            if (back.stype == 1)
            {
                if (bNum != 0)
                {
                    storeSum = "SUM(门店拜访金额)";
                    storeVisitedSum = string.Concat("SUM(门店已拜访金额)", " AS 已拜访门店金额 ");
                }
                if (kNum != 0)
                {
                    fcSum = "SUM(FC拜访金额)";
                    fcVisitedSum = string.Concat("SUM(FC已拜访金额)", " AS 已拜访FC金额 ");
                }
                if (eNum != 0)
                {
                    bigSum = "SUM(大单拜访金额)";
                    bigVisitedSum = string.Concat("SUM(大单已拜访金额)", " AS 已拜访大单金额 ");
                }
                if (pNum != 0)
                {
                    lostSum = "SUM(流失拜访金额)";
                    lostVisitedSum = string.Concat("SUM(流失已拜访金额)", " AS 已拜访流失金额 ");
                }
            }
            string sql = "SELECT SUM(订单数量) AS 订单数量,SUM(未拜访数量) AS 未拜访数量, SUM(未拜访金额) AS 未拜访金额,ISNULL(SUM(已拜访数量),0) AS 已拜访数量,ISNULL(SUM(实际拜访数量),0) AS 实际拜访数量,ISNULL(SUM(拜访金额),0) AS 已拜访金额,SUM(订单金额) AS 订单金额, " + storeSum + " AS 拜访门店金额," + fcSum + " AS 拜访FC金额," + bigSum + " AS 拜访大单金额," + lostSum + " AS 拜访流失金额, " + string.Join(",", storeVisitedSum, fcVisitedSum, bigVisitedSum, lostVisitedSum) + " FROM (";
            // The inner select comes from DBPreFix, GetOrderReportOfBType_SQLSEL and the caller's
            // back.orderBy, read from H_Freport and narrowed by the where builder.
            sql = string.Concat(new string[]
            {
                sql,
                this.DBPreFix(back.date),
                this.GetOrderReportOfBType_SQLSEL(),
                ",",
                back.orderBy,
                " FROM dbo.H_Freport"
            });
            sql = string.Concat(sql, this.GetOrderReportOfBType_SQLWHere(back.c_id, back.u_id, back.userID, back.wareHouseID, back.retailLines, back.orgID, back.regionID, back.orderStaffID, back.orderStateList, back.companyID));
            sql += this.GetOrderReportOfBType_Union(back);
            // The totals are reset first, so every ref output is set even when the query returns
            // no rows.
            SumOrderQty = "0";
            SumReachQty = "0";
            SumUnQty = "0";
            SumOrderTotal = "0";
            SumReachTotal = "0";
            SumUnTotal = "0";
            DataTable dataTable = NewQuerySQL(DRABEVOConn(back.companyID), sql, true);
            if (Convert.ToInt32(dataTable.Rows.Count) > 0)
            {
                // The filter "1=1" matches every row, so each Compute sums the whole column. If a
                // column holds only nulls, Compute yields DBNull and Convert.ToString turns it
                // into an empty string.
                SumOrderQty = Convert.ToString(dataTable.Compute("SUM(订单数量)", " 1=1 "));
                SumReachQty = Convert.ToString(dataTable.Compute("SUM(实际拜访数量)", " 1=1 "));
                SumUnQty = Convert.ToString(dataTable.Compute("SUM(未拜访数量)", " 1=1 "));
                SumOrderTotal = Convert.ToString(dataTable.Compute("SUM(订单金额)", " 1=1 "));
                SumReachTotal = Convert.ToString(dataTable.Compute("SUM(已拜访金额)", " 1=1 "));
                SumUnTotal = Convert.ToString(dataTable.Compute("SUM(未拜访金额)", " 1=1 "));
            }
            string totalSelect = "SELECT t2.*, ISNULL(SUM(订单数量),0) AS 总订单数量,ISNULL(SUM(未拜访数量),0) AS 总未拜访数量, ISNULL(SUM(未拜访金额),0) AS 总未拜访金额,ISNULL(SUM(已拜访数量),0) AS 总已拜访数量,ISNULL(SUM(实际拜访数量),0) AS 总实际拜访数量,ISNULL(SUM(拜访金额),0) AS 总已拜访金额,ISNULL(SUM(订单金额),0) AS 总订单金额 ";
            // When stype is 0, ConcatString extends the select. When it is 1, the four per-class
            // sums are added, wrapped in ISNULL. Any other stype keeps only the base totals.
            if (back.stype == 0)
            {
                totalSelect = this.ConcatString(totalSelect);
            }
            else if (back.stype == 1)
            {
                string selectHead = totalSelect;
                totalSelect = string.Concat(new string[]
                {
                    selectHead,
                    ",ISNULL(",
                    storeSum,
                    ",0) AS 总拜访门店金额,ISNULL(",
                    fcSum,
                    ",0) AS 总拜访FC金额,ISNULL(",
                    bigSum,
                    ",0) AS 总拜访大单金额,ISNULL(",
                    lostSum,
                    ",0) AS 总拜访流失金额,",
                    string.Join(",", storeVisitedSum, fcVisitedSum, bigVisitedSum, lostVisitedSum)
                });
            }
            // The first query's SQL text, not its result, becomes derived table t2, so the
            // database aggregates it again beneath the paging.
            totalSelect = totalSelect + " FROM (" + sql + ") t2 ";
            sql = this.SqlGenTopPage(totalSelect, pageSize, pageIndex);
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            DictAdd(dictionary, "ifDoubleLine", false);
            DictAdd(dictionary, "pageIndex", pageIndex);
            DictAdd(dictionary, "pageSize", pageSize);
            DataTable result = NewQuerySQL(DRABEVOConn(back.companyID), sql, true, dictionary);
            return result;
        }
    }
}
