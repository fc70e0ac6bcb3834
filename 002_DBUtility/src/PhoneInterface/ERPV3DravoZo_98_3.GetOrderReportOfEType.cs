/*
 * Builds and runs two SQL queries over the Order_Df_ table chosen by FNum for one order report
 * request. The first query gets a single row of quantity and money totals, which are returned
 * through the ref string parameters. The second query lists the order rows page by page through
 * the UP_ComPage procedure. Both queries get their filters from the request object and from
 * instance state such as FNum, ERPType and the B/K/S/P numbers. Text values from the request go
 * through SqlValue before they are placed inside quoted SQL literals.
 */
using Model;
using Model.JsonClass;
using System;
using System.Data;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        public override DataTable GetOrderReportOfEType(GetOrderReportOfETypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            // countWhere starts from the shared base condition, and each later step appends more
            // AND clauses to it.
            string countWhere = GeneralCountWhereSQL;
            // Only StatusNum 0 to 3 filter on both ORD_Status and ORD_GUID. Other status values
            // keep the base condition alone.
            if (back != null && (back.StatusNum == 0 || back.StatusNum == 1 || back.StatusNum == 2 || back.StatusNum == 3))
            {
                // The pieces join in order, so for StatusNum 2 the appended text is AND ORD_Status
                // = '2' AND ORD_GUID = '<escaped guid>'.
                string[] vs = new string[6];
                vs[0] = GeneralCountWhereSQL;
                vs[1] = "AND ORD_Status = '";
                vs[2] = back.StatusNum.ToString();
                vs[3] = "' AND ORD_GUID = '";
                vs[4] = SqlValue(back.ORD_GUID);
                vs[5] = "'";
                countWhere = string.Concat(vs);
            }
            if (!string.IsNullOrEmpty(back.WaitOrgType))
            {
                countWhere += " AND ORD_AgentState='" + SqlValue(back.WaitOrgType) + "'";
            }
            countWhere += VisitPlan(back.OrgID, back.ClientID, back.CPGUIDS);
            // GetUserType may replace this default by ref. If it leaves a non-empty condition, the
            // totals below keep their '.00' defaults.
            string UserType = " 1=1 ";
            this.GetUserType(back.EID, ref UserType);
            // Each default is a quoted SQL literal, not a number, so it can stand anywhere a
            // computed sum expression would.
            string sumPriceB = "'.00'";
            string sumReachPriceB = "'.00'";
            string sumPriceK = "'.00'";
            string sumReachPriceK = "'.00'";
            string sumPriceS = "'.00'";
            string sumReachPriceS = "'.00'";
            string sumPriceP = "'.00'";
            string sumReachPriceP = "'.00'";


            if (!string.IsNullOrEmpty(UserType))
            {
            }
            else
            {
                // Each IsCombine check swaps one pair of defaults for real SUM expressions. The B
                // pair sums the tax-inclusive columns, while K, S and P sum the pre-tax columns
                // minus the out totals.
                if (this.IsCombine(this.BNum))
                {
                    sumPriceB = "cast(sum(cast(ORD_OrderTotalAfterTax as decimal(18,2))) as varchar)";
                    sumReachPriceB = "cast(sum(cast(ORD_ReachTotalTax-ORD_OutTotalTax as decimal(18,2))) as varchar)";
                }
                if (this.IsCombine(this.KNum))
                {
                    sumPriceK = "cast(sum(cast(ORD_OrderTotal as decimal(18,2))) as varchar)";
                    sumReachPriceK = "cast(sum(cast(ORD_ReachTotal-ORD_OutTotal as decimal(18,2))) as varchar)";
                }
                if (this.IsCombine(this.SNum))
                {
                    sumPriceS = "cast(sum(cast(ORD_OrderTotal as decimal(18,2))) as varchar)";
                    sumReachPriceS = "cast(sum(cast(ORD_ReachTotal-ORD_OutTotal as decimal(18,2))) as varchar)";
                }
                if (this.IsCombine(this.PNum))
                {
                    sumPriceP = "cast(sum(cast(ORD_OrderTotal as decimal(18,2))) as varchar)";
                    sumReachPriceP = "cast(sum(cast(ORD_ReachTotal-ORD_OutTotal as decimal(18,2))) as varchar)";
                }
            }
            // The four parts are joined with SQL '+' in B, S, K, P order, so every part is still
            // present when only some are real sums.
            string ordSumPrice = sumPriceB + "+" + sumPriceS + "+" + sumPriceK + "+" + sumPriceP;
            string reachSumPrice = sumReachPriceB + "+" + sumReachPriceS + "+" + sumReachPriceK + "+" + sumReachPriceP;
            string sumBack = "0";
            // StatusNum 4 to 6 and StatusNum 0 to 1 do not overlap, so at most one of these blocks
            // sets sumBack. Any other status leaves it at "0".
            if (back.StatusNum == 4 || back.StatusNum == 5 || back.StatusNum == 6)
            {
                if (back.ReturnType == 0)
                {
                    sumBack = "cast(sum(cast(ORD_OrderTotalAfterTax as decimal(18,2))) as varchar)";
                }
                if (back.ReturnType != 0)
                {
                    sumBack = "'.00'";
                }
            }
            if (back.StatusNum == 0 || back.StatusNum == 1)
            {
                if (back.OrderType == 0)
                {
                    sumBack = "cast(sum(cast(ORD_OrderTotalAfterTax as decimal(18,2))) as varchar)";
                }
                if (back.OrderType != 0)
                {
                    sumBack = "'.00'";
                }
            }
            // This one expression is reused for all three money columns in the totals query.
            string sql = "select " + ordSumPrice + "" + reachSumPrice + "" + sumBack + "";
            object[] objj = new object[17];
            objj[0] = "sum(ORD_OrderQty) as SumOrderQty,sum(cast(ORD_RejectQty as int)) as SumReachQty ,sum(ORD_UnqualifiedQty)  as SumUnQty,";
            objj[1] = sql;
            objj[2] = " as SumOrderTotal,";
            objj[3] = sql;
            objj[4] = " as SumReachTotal,";
            objj[5] = sql;
            objj[6] = " as SumUnTotal ";
            // The table name is formed by appending FNum, for example Order_Df_ followed by that
            // value.
            objj[7] = " from Order_Df_";
            objj[8] = this.FNum;
            objj[9] = " with (nolock)  ";
            objj[10] = this.GetSqlByType(this.ERPType, this.BNum, this.ClientID, this.OrgID, this.EID, this.KNum, this.ANum, this.PNum, this.SNum, this.ENum);
            // The fixed 1=1 lets countWhere and the later fragments each begin with AND.
            objj[11] = " 1=1 ";
            objj[12] = countWhere;
            // This VisitPlan call uses the instance fields, while the one above used the request's
            // OrgID, ClientID and CPGUIDS.
            objj[13] = this.VisitPlan(this.OrgID, this.ClientID, this.CPGUIDS);
            objj[14] = " AND  ";
            objj[15] = UserType;
            objj[16] = "";
            string sqlcount = this.ObjectsJoin(objj);
            // The outputs are reset to "0" before the query, so an empty result still returns
            // zeros and not the caller's earlier values.
            SumOrderQty = "0";
            SumReachQty = "0";
            SumUnQty = "0";
            SumOrderTotal = "0";
            SumReachTotal = "0";
            SumUnTotal = "0";
            DataTable dtCount = base.execProcedureForLocalSQLToDataTable(this.dbSource(back.OrgID), sqlcount, this.ServicesID, this.connectiondb, this.connectionuser, "1", "2000");
            // Only the first row is read, because the totals query aggregates with no GROUP BY.
            if (dtCount.Rows.Count > 0)
            {
                SumOrderQty = dtCount.Rows[0]["SumOrderQty"].ToString();
                SumReachQty = dtCount.Rows[0]["SumReachQty"].ToString();
                SumUnQty = dtCount.Rows[0]["SumUnQty"].ToString();
                SumOrderTotal = dtCount.Rows[0]["SumOrderTotal"].ToString();
                SumReachTotal = dtCount.Rows[0]["SumReachTotal"].ToString();
                SumUnTotal = dtCount.Rows[0]["SumUnTotal"].ToString();
            }
            string selectSQL = ",convert(varchar(10),order_ActualDate,120) as [Order_ActualDate],";
            string sqlname = ",'' as WareHouseName,'' as ORD_SendState,'' as guid,'' as PD";
            // sqlname picks the extra list columns by status. Statuses 0 to 6 each get their own
            // set, and any other status keeps empty placeholders under the same column names.
            if (back.StatusNum == 0 || back.StatusNum == 1)
            {
                // ReachTotal is quantity times unit price, rounded to two decimals. For example, 3
                // × 12.50 gives 37.50.
                sqlname = " ,convert(decimal(18,2),ORD_ReachQty*ORD_ReachUnitPrice) as ReachTotal  ,ORD_ReachQty,WareHouseName,ORD_SendState,'' as PD";
            }
            if (back.StatusNum == 2 || back.StatusNum == 3)
            {
                sqlname = " ,ORD_ReachQty,ORD_ReachUnitPrice,WareHouseName,ORD_SendState,'' as PD";
            }
            if (back.StatusNum == 4 || back.StatusNum == 5 || back.StatusNum == 6)
            {
                selectSQL = ",convert(varchar(10),order_ActualDate,120) as [Order_ActualDate],";
                sqlname = " ,ORD_ReachQty,ORD_ReachUnitPrice,WareHouseName,ORD_SendState,ORD_GUID as guid,ORD_PD as PD";
            }
            object[] objectArray = new object[17];
            objectArray[0] = "select ord_CreateUser as [ord_CreateUser],ord_OrderGuid as [ord_OrderGuid],agent_name,client_name as [client_name],(case when isnull(ORD_DeliverName,'')='' then ORD_ownername else ORD_DeliverName end) as[人员],convert(varchar(10),ord_updatetime,120) as [ord_updatetime],convert(varchar(10),ord_deliverdate,120) as [ord_deliverdate],";
            objectArray[1] = selectSQL;
            // A review time equal to the 1900-01-01 sentinel is shown as a fixed text label
            // instead of a date.
            objectArray[2] = "ord_reviewtime=(case when ord_reviewtime  ='1900-01-01 00:00:00.000' then '最近一年无审核时间' else  convert(varchar(19),ord_reviewtime,120) end ) ,ORD_TerminalOutType,(case when ORD_TerminalOutType=1 then '预出库' else '未出库 ' end )'出库状态',ord_reachqty,[order] ";
            objectArray[3] = sqlname;
            objectArray[4] = ",WarehouseID ,DepotID";
            objectArray[5] = ",'' as ORD_ServerReturnResult";
            objectArray[6] = ",者!可+(case when ORD_OrderState = 0 THEN '预定单'  when ORD_OrderState = 1 then '配送单'  when ORD_OrderState = 2 then '终端退货单' when ORD_OrderState = 3 then '积分兑换单' when ORD_OrderState = 4 then '货架陈列单' ELSE '' END) as ORD_OrderState";
            objectArray[7] = ",'' as ORD_SupplyID , '' as ORD_SupplyName";
            // The caller's EID comes back on every row as the literal column ReEID, escaped first
            // through SqlValue.
            objectArray[8] = ",'" + SqlValue(back.EID) + "' as  ReEID,ORD_OrderID as OrderID,isnull(ORD_SyncOrderState,0) as ORD_SyncOrderState";
            // This correlated subquery uses the alias a from the FROM clause below. It yields 1
            // when any row in the ERPV3II copy of the same table has ORDERIDFORMNOTPRINT equal to
            // this row's ORD_OrderGuid, and 0 otherwise.
            objectArray[9] = ",case when (select COUNT(1) from ERPV3II.dbo.Order_Df_";
            objectArray[10] = this.FNum;
            objectArray[11] = " with (nolock) where ORDERIDFORMNOTPRINT = a.ORD_OrderGuid)>0 then 1 else 0 end as ISFROMNOTPRINT ";
            objectArray[12] = ",(case when ORD_ConfirmStatus=2 then '已撤回' when ORD_ConfirmStatus=0 then '待确认' when ORD_ConfirmStatus=1 then '已确认' else '' end ) as ORD_ConfirmStatus";
            objectArray[13] = " from Order_Df_";
            objectArray[14] = this.FNum;
            objectArray[15] = " a with (nolock) ";
            objectArray[16] = this.GetSqlByType(this.ERPType, this.BNum, this.ClientID, this.OrgID, this.EID, this.KNum, this.ANum, this.PNum, this.SNum, this.ENum);
            string sqlhttxt = this.ObjectsJoin(objectArray);

            // The row query carries no WHERE built from countWhere. Paging and the OrderID
            // descending order are handed to UP_ComPage together with pageSize and pageIndex.
            DataTable dt = base.execProcedureToDataTable("UP_ComPage", sqlhttxt, "order by OrderID desc", pageSize, pageIndex);
            return dt;

        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
