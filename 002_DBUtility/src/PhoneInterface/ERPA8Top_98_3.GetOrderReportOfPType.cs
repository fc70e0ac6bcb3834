/*
 * Builds and runs a paged per-name order report on the database selected by GetDBPTypeYB(DBType).
 * Filter conditions are gathered into GroupName. An inner aggregate select, strCmd2, computes last
 * date, order counts, quantities and totals. That select feeds three queries: a grouped, paged
 * outer query; a UNION ALL query whose rows fill the six ref sum strings; and a distinct-name
 * count. The final command adds the column-definition table and runs through GetDataTableAddInfo
 * together with the paging values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model.JsonClass;
using Newtonsoft.Json;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override System.Data.DataTable GetOrderReportOfPType(GetOrderReportOfPTypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            // GroupName starts as the caller's POrder text and collects conditions in the steps
            // below; the result ends up inside the WgName expression of the inner select.
            string GroupName = back.POrder;
            // If either customer or department is given, both conditions are appended; the missing
            // one is encoded from an empty string rather than skipped.
            if (string.IsNullOrWhiteSpace(back.PCustomer) == false || string.IsNullOrWhiteSpace(back.PDepartment) == false)
            {
                string[] cmd = new string[5];
                cmd[0] = GroupName;
                cmd[1] = " AND D.CustomerName=";
                cmd[2] = ClassLibraryMD.Common.SQLEncode(back.PCustomer ?? "");
                cmd[3] = " AND U.DepartmentName=";
                cmd[4] = ClassLibraryMD.Common.SQLEncode(back.PDepartment ?? "");
                GroupName = BaseElement.SQLJoin(cmd);
            }
            // The task-department restriction is added only when UampTaskDepartment has at least
            // one entry.
            if (UampTaskDepartment.Count() > 0)
            {
                GroupName = BaseElement.SQLJoin(GroupName, "AND A2.DDesc7 IN " + BaseElement.WhereIn(UampTaskDepartment));
            }
            GroupName = BaseElement.SQLJoin(GroupName, SQLWhereForCompany("D.DeptCode"));
            // The counter fields go by ref, so this call can change PNum, BNum, KNum, ANum, SNum
            // and ENum before the branches below read them.
            GroupName = BaseElement.SQLJoin(GroupName, SQLWhereInCode("D.CustomerNumber", SQLWhereForColumn(back.PType, ref this.PNum, ref this.BNum, ref this.KNum, ref this.ANum, ref this.SNum, ref this.ENum)));
            string OrderQty = "0";
            string ReachOrderQty = "0";
            string NoReachOrderQty = "0";
            string OrderTotal = "0";
            string ReachOrderTotal = "0";
            string NoReachOrderTotal = "0";
            // With a non-empty PType, all six measure expressions stay the literal "0", so every
            // quantity and total column comes out as zero.
            if (!string.IsNullOrWhiteSpace(back.PType))
            {
            }
            else
            {
                // string.Compare checks text order, not numeric value: "3" or "10" sorts after "0"
                // and enables this measure, while null or "" does not.
                if (string.Compare(BNum, "0") > 0)
                {
                    OrderQty = "IFNULL(SUM(CASE WHEN B1.Code='01' THEN B.OrderQty ELSE 0 END),0)";
                    OrderTotal = BaseElement.SQLJoin("IFNULL(SUM(CASE WHEN B1.Code='01' THEN B.OrderQuantity*C.Price ELSE 0 END),0)", SQLisNorthID("BA.CompanyCode", "C.Price", "X.CnfPrice"));
                }
                if (string.Compare(KNum, "0") > 0)
                {
                    ReachOrderQty = "IFNULL(SUM(CASE WHEN B1.Code='02' THEN B.OrderQty ELSE 0 END),0)";
                    ReachOrderTotal = BaseElement.SQLJoin("IFNULL(SUM(CASE WHEN B1.Code='02' THEN B.OrderQuantity*C.Price ELSE 0 END),0)", SQLisNorthID("BA.CompanyCode", "C.Price", "X.CnfPrice"));
                }
                if (string.Compare(ENum, "0") > 0)
                {
                    NoReachOrderQty = "IFNULL(SUM(CASE WHEN B1.Code='03' THEN B.OrderQty ELSE 0 END),0)";
                    NoReachOrderTotal = BaseElement.SQLJoin("IFNULL(SUM(CASE WHEN B1.Code='03' THEN B.OrderQuantity*C.Price ELSE 0 END),0)", SQLisNorthID("BA.CompanyCode", "C.Price", "X.CnfPrice"));
                }
                // This runs after the BNum branch, so when both counters are set the piece-based
                // OrderPiece sum replaces the OrderQty sum; SNum overrides KNum in the same way.
                if (string.Compare(PNum, "0") > 0)
                {
                    OrderQty = "IFNULL(SUM(CASE WHEN B1.Code='01' THEN B.OrderPiece ELSE 0 END),0)";
                    OrderTotal = BaseElement.SQLJoin("IFNULL(SUM(CASE WHEN B1.Code='01' THEN B.OrderQuantity*C.Price ELSE 0 END),0)", SQLisNorthID("BA.CompanyCode", "C.Price", "X.CnfPrice"));
                }
                if (string.Compare(SNum, "0") > 0)
                {
                    ReachOrderQty = "IFNULL(SUM(CASE WHEN B1.Code='02' THEN B.OrderPiece ELSE 0 END),0)";
                    ReachOrderTotal = BaseElement.SQLJoin("IFNULL(SUM(CASE WHEN B1.Code='02' THEN B.OrderQuantity*C.Price ELSE 0 END),0)", SQLisNorthID("BA.CompanyCode", "C.Price", "X.CnfPrice"));
                }
            }
            // By default the distinct-order key comes from GetOrderIDColumn; POrderCheck "1" or
            // "2" switches it to the raw BA.OrderID column.
            string chckOrderNum = GetOrderIDColumn("BA.OrderID");
            string chckOrderNumIf = "0";
            if (string.Compare(back.POrderCheck, "1") == 0)
            {
                chckOrderNum = "BA.OrderID";
                chckOrderNumIf = "0";
            }
            if (string.Compare(back.POrderCheck, "2") == 0)
            {
                chckOrderNum = "BA.OrderID";
                chckOrderNumIf = "0";
            }
            string[] fieldVid1 = new string[5];
            fieldVid1[0] = "U.UserName";
            fieldVid1[1] = "BA.UserID";
            fieldVid1[2] = "U.DepartmentName";
            fieldVid1[3] = "A1.DDesc8";
            fieldVid1[4] = GroupName;
            string strCmd1 = BaseElement.SQLJoin(fieldVid1);
            string[] cmd1 = new string[46];
            // LastDate is the latest approval time. Rows with the order type and approval result
            // named here use H.CheckTime, falling back to BA.ApproveTime when it is null. The
            // whole expression is wrapped by SQLifCommand with BaseElement.getT6.
            cmd1[0] = BaseElement.SQLifCommand("MAX(CASE WHEN BA.OrderType='63936' AND BA.ApproveResult=88901 THEN IFNULL(H.CheckTime,BA.ApproveTime) else BA.ApproveTime END)", BaseElement.getT6);
            cmd1[1] = " as LastDate";
            cmd1[2] = ",COUNT(DISTINCT ";
            cmd1[3] = chckOrderNum;
            cmd1[4] = "";
            cmd1[5] = ") as OrderNum";
            cmd1[6] = ",";
            cmd1[7] = strCmd1;
            cmd1[8] = " as WgName";
            cmd1[9] = ",U.DepartmentName as WangName,A1.DDesc8 as ChouName";
            cmd1[10] = ",COUNT(DISTINCT( CASE WHEN ";
            // These three calls pass "1", "2" and "3" and also take the counters by ref. They run
            // after the measure expressions were chosen, so any change they make to the counters
            // does not affect those expressions.
            cmd1[11] = SQLWhereInCode("D.CustomerNumber", SQLWhereForColumn("1", ref this.PNum, ref this.BNum, ref this.KNum, ref this.ANum, ref this.SNum, ref this.ENum));
            cmd1[12] = " THEN ";
            cmd1[13] = BaseElement.SQLifCommand(chckOrderNum, chckOrderNumIf);
            cmd1[14] = " END))";
            // The alias text for each of the three category counts comes from the ZH_TJ… fields,
            // not from literals here.
            cmd1[15] = ZH_TJOrderViewOrderNum;
            cmd1[16] = ",COUNT(DISTINCT( CASE WHEN ";
            cmd1[17] = SQLWhereInCode("D.CustomerNumber", SQLWhereForColumn("2", ref this.PNum, ref this.BNum, ref this.KNum, ref this.ANum, ref this.SNum, ref this.ENum));
            cmd1[18] = " THEN ";
            cmd1[19] = BaseElement.SQLifCommand(chckOrderNum, chckOrderNumIf);
            cmd1[20] = " END))";
            cmd1[21] = ZH_TJValidOrderViewOrderNum;
            cmd1[22] = ",COUNT(DISTINCT( CASE WHEN ";
            cmd1[23] = SQLWhereInCode("D.CustomerNumber", SQLWhereForColumn("3", ref this.PNum, ref this.BNum, ref this.KNum, ref this.ANum, ref this.SNum, ref this.ENum));
            cmd1[24] = " THEN ";
            cmd1[25] = BaseElement.SQLifCommand(chckOrderNum, chckOrderNumIf);
            cmd1[26] = " END))";
            cmd1[27] = ZH_TJInValidOrderViewOrderNum;
            cmd1[28] = ",";
            cmd1[29] = OrderQty;
            cmd1[30] = " as OrderQty";
            cmd1[31] = ",";
            cmd1[32] = ReachOrderQty;
            cmd1[33] = " as ReachOrderQty";
            cmd1[34] = ",";
            cmd1[35] = NoReachOrderQty;
            cmd1[36] = " as NoReachOrderQty";
            cmd1[37] = ",";
            cmd1[38] = OrderTotal;
            cmd1[39] = " as OrderTotal";
            cmd1[40] = ",";
            cmd1[41] = ReachOrderTotal;
            cmd1[42] = " as ReachOrderTotal";
            cmd1[43] = ",";
            cmd1[44] = NoReachOrderTotal;
            cmd1[45] = " as NoReachOrderTotal";
            string strCmd2 = BaseElement.SQLJoin(cmd1);
            // These two comparisons of reach and no-reach totals become unnamed columns of the
            // outer select; each side is wrapped by SQLifCommand with a "0" fallback.
            string strReachOrderTotal = BaseElement.SQLifCommand("A.ReachOrderTotal", "0") + ">=" + BaseElement.SQLifCommand("A.NoReachOrderTotal", "0");
            string strNoReachOrderTotal = BaseElement.SQLifCommand("A.ReachOrderTotal", "0") + "<" + BaseElement.SQLifCommand("A.NoReachOrderTotal", "0");
            // The outer query groups the inner rows by Name and sorts by AllReachOrderNum, then by
            // combined quantity, both descending. LimitRange builds the LIMIT range from pageSize
            // and may adjust pageIndex through its ref parameter.
            string[] cmd2 = new string[16] 
            { 
                "SELECT WgName,WangName,ChouName,SUM(CASE WHEN ReachOrderQty>NoReachOrderQty THEN 1 ELSE 0 END) AS AllReachOrderNum,SUM(CASE WHEN ReachOrderQty<=NoReachOrderQty THEN 1 ELSE 0 END)  AS AllNoReachOrderNum, AllReachOrderQty-AllNoReachOrderQty AS DiffReachOrderQty,AllReachOrderQty+AllNoReachOrderQty AS AllOrderQty,AllReachOrderTotal-AllNoReachOrderTotal AS DiffReachOrderTotal,AllReachOrderTotal+AllNoReachOrderTotal AS AllOrderTotal,Name,IFNULL(Name1,Name) AS Name1,MAX(LastDate) As LastDate,SUM(CASE WHEN OrderQty = ",
                "0",
                " THEN 1 ELSE 0 END) As OrderNum,SUM(CASE WHEN OrderQty = ",
                "0",
                " THEN 1 ELSE 0 END) As ValidOrderNum,SUM(CASE WHEN OrderQty!= ",
                "0",
                " THEN 1 ELSE 0 END) As InvalidOrderNum,SUM(OrderQty) AS OrderQty,SUM(ReachOrderQty) AS ReachOrderQty,SUM(NoReachOrderQty) AS NoReachOrderQty,SUM(OrderTotal) AS OrderTotal,SUM(ReachOrderTotal) AS ReachOrderTotal,SUM(NoReachOrderTotal) AS NoReachOrderTotal, ", 
                strReachOrderTotal, 
                ",", 
                strNoReachOrderTotal, 
                " FROM (", 
                strCmd2, 
                ") AS A GROUP BY Name  ORDER BY AllReachOrderNum DESC,AllReachOrderQty+AllNoReachOrderQty DESC", 
                "LIMIT", 
                LimitRange(pageSize, ref pageIndex), 
                ""
            };
            string Cmd = BaseElement.SQLJoin(cmd2);
            // Six single-value selects over the same inner query are stacked with UNION ALL, so
            // row position decides meaning: rows 0 to 5 hold order quantity, reached quantity,
            // unreached quantity, order total, reached total and unreached total.
            string Cmd2 = BaseElement.SQLJoin(new string[]{
                "SELECT IFNULL(SUM(OrderQty),0) FROM (",strCmd2,") AS A UNION ALL SELECT IFNULL(SUM(ReachOrderQty),0) FROM (",strCmd2,") AS A UNION ALL SELECT IFNULL(SUM(NoReachOrderQty),0) FROM (",strCmd2,") AS A UNION ALL SELECT IFNULL(SUM(OrderTotal),0) FROM (",strCmd2,") AS A UNION ALL SELECT IFNULL(SUM(ReachOrderTotal),0) FROM (",strCmd2,") AS A UNION ALL SELECT IFNULL(SUM(NoReachOrderTotal),0) FROM (",strCmd2,") AS A"});
            // A seventh row, the count of distinct names, is appended after the six sums.
            Cmd2 = BaseElement.SQLJoin(Cmd2," UNION ALL SELECT COUNT(DISTINCT Name) FROM (", strCmd2, ") AS A");
            // All six sums default to "0", so the caller gets zeros whenever the sum query returns
            // too few rows.
            SumOrderQty = SumReachQty = SumUnQty = SumOrderTotal = SumReachTotal = SumUnTotal = "0";
            DataTable DT1 = BaseHelper.GetDataTable(BaseSysInfo.GetDBPTypeYB(this.DBType), Cmd2, UampTimeOutCome);
            // The sums are read only when more than five rows come back; the seventh row is not
            // read here.
            if (DT1.Rows.Count > 5)
            {
                SumOrderQty = BaseHelper.Parse2(DT1.Rows[0], "0");
                SumReachQty = BaseHelper.Parse2(DT1.Rows[1], "0");
                SumUnQty = BaseHelper.Parse2(DT1.Rows[2], "0");
                SumOrderTotal = BaseHelper.Parse2(DT1.Rows[3], "0");
                SumReachTotal = BaseHelper.Parse2(DT1.Rows[4], "0");
                SumUnTotal = BaseHelper.Parse2(DT1.Rows[5], "0");
            }
            string Where1 = "";

            // POrderValid narrows the report rows. One of the two codes compared here keeps rows
            // whose OrderQty is zero, the other keeps non-zero rows, and any other value adds no
            // filter.
            if (string.IsNullOrWhiteSpace(back.POrderValid) == false)
            {
                if (string.Compare(back.POrderValid, "25860") == 0)
                {
                    Where1 = "OrderQty = " + "0";
                }
                if (string.Compare(back.POrderValid,"25861") == 0)
                {
                    Where1 = "OrderQty != " + "0";
                }
            }

            // The final select joins the report table A to a per-name row count D and to the
            // column-definition table C. Each result row carries the column definitions C.DDesc1
            // to C.DDesc8 under the Col… aliases.
            string FullCmd = BaseElement.SQLJoin("SELECT C.Code,C.DDesc1 as ColName,C.DDesc2 as ColText,C.DDesc3 as ColDataMember,C.DDesc4 as ColWidth,C.DDesc5 as ColRight,C.DDesc6 as ColType,C.DDesc7 as ColFormatString,C.DDesc8 as ColToolTip,A.*,D.*", "FROM TP_OrderListReport A,(SELECT Name AS UName, COUNT(*) AS OrderTotalNum FROM TP_OrderListReport GROUP BY Name) AS D,TP_OrderListColumn C");
            FullCmd = BaseElement.SQLJoin(FullCmd, "WHERE A.Name = D.UName");
            if (string.IsNullOrWhiteSpace(Where1) == false)
            {
                // Where1 is joined with AND only when set, because the WHERE clause already holds
                // the name match.
                FullCmd = BaseElement.SQLJoin(FullCmd, "AND", Where1);
            }
            FullCmd = BaseElement.SQLJoin(FullCmd, Cmd);
            // The semicolon splits the command into two statements; the second counts distinct
            // names in the inner query.
            FullCmd = BaseElement.SQLJoin(FullCmd, ";");
            FullCmd = BaseElement.SQLJoin(FullCmd, "SELECT COUNT(DISTINCT Name) FROM (", strCmd2, ") AS B");
            // AddInfo passes PageViewMax, pageIndex and pageSize to GetDataTableAddInfo; pageIndex
            // is the value after LimitRange may have changed it.
            Dictionary<string, object> AddInfo = new Dictionary<string, object>();
            AddInfo.Add("PageViewMax", this.PageViewMax);
            AddInfo.Add("PageIndex", pageIndex);
            AddInfo.Add("PageSize", pageSize);
            return BaseHelper.GetDataTableAddInfo(BaseSysInfo.GetDBPTypeYB(this.DBType), FullCmd, UampTimeOutCome, AddInfo);
        }
    }
}
