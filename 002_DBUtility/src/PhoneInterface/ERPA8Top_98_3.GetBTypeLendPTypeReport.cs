/*
 * Builds one SQL batch over BillSDetail and related bill tables for a report of lent items, reads
 * its result sets back by position into a dictionary, and separately loads receivable and payable
 * figures for one bill into a print object. GetBTypeLendPTypeReport first builds a shared filter
 * string from the request's IDs and reuses it in every subquery. It then joins per-bill-type union
 * selects into one query, runs everything in a single call and maps chosen tables to models.
 * GetARAPTotal reads one row from a view by bill number and formats its figures. For one template
 * bill type it also fetches an extra amount and saves customer data before returning.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Model.JsonClass;
using Model;
using Newtonsoft.Json;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 查询客户领料报表
        /// </summary>
        public override Dictionary<string, object> GetBTypeLendPTypeReport(GetBTypeLendPTypeReportObject m)
        {
            // strwhere collects " and ..." fragments appended to every BillSDetail subquery, so
            // each filter below narrows the driving rows, the union branches, the joined detail
            // and the status query alike.
            string strwhere = string.Empty;
            string userwhere = string.Empty;
            // strsql accumulates the union query placed in the batch after the barcode query and
            // before the join query.
            string strsql = string.Empty;
            string erpstatus = string.Empty;
            string dateUnitName = string.Empty;
            DataSet ds = new DataSet();
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // Date filtering applies only when a DateUnit is given; otherwise strsql starts empty.
            if (!string.IsNullOrEmpty(m.DateUnit))
            {
                DataAuthority.GetListUsers(this, m.DBName, m.DateUnit);
                // The first call assigns and the next two append, so date fragments for BillDate,
                // LockDate and UseDate sit in that order at the front of strsql.
                strsql = Common.DateWhere(PNum, strsql, "BillDate", m.BeginTime, m.EndTime, m.DateUnit);
                strsql += Common.DateWhere(BNum, strsql, "LockDate", m.BeginTime, m.EndTime, m.DateUnit);
                strsql += Common.DateWhere(SNum, strsql, "UseDate", m.BeginTime, m.EndTime, m.DateUnit);
            }
            // A zero ID means no filter. Example: BTypeID 5 adds "and (BillSDetail.DeptID=5 or
            // BillSDetail.BTypeID=5)", so one value matches either the department or the BTypeID
            // column.
            if (Convert.ToBoolean(m.BTypeID != 0))
            {
                strwhere += " and (BillSDetail.DeptID=" + m.BTypeID + " or BillSDetail.BTypeID=" + m.BTypeID + ")";
            }
            if (Convert.ToBoolean(m.PTypeID != 0))
            {
                strwhere += " and BillSDetail.PTypeID=" + m.PTypeID;
            }
            if (Convert.ToBoolean(m.FCID != 0))
            {
                strwhere += " and BillSDetail.FCID=" + m.FCID;
            }
            if (Convert.ToBoolean(m.WHID != 0))
            {
                strwhere += " and BillSDetail.WHID=" + m.WHID;
            }
            // The status query is built only when IsWithDraw is 0; when it stays empty the batch
            // yields one fewer result set and the Tables.Count check below skips the billstatus
            // key.
            if (Convert.ToBoolean(m.IsWithDraw == 0))
            {
                // Four status selects, one per bill table, each limited to BillIDs of the matching
                // bill type in BillSDetail that pass strwhere; all share the TableName marker
                // 'ERPBillStatus'.
                erpstatus = @"
select 'ERPBillStatus' as TableName,BillID,BillStatus from SONA where BillID in (Select BillID from BillSDetail where billtype=1110 " + strwhere + @")
Union All
select 'ERPBillStatus' as TableName,BillID,BillStatus from SONB where BillID in (Select BillID from BillSDetail where billtype=1286 " + strwhere + @")
Union All
select 'ERPBillStatus' as TableName,BillID,BillStatus from SONC where BillID in (Select BillID from BillSDetail where billtype=1324 " + strwhere + @")
Union All
select 'ERPBillStatus' as TableName,BillID,BillStatus from SONE where BillID in (Select BillID from BillSDetail where billtype=1331 " + strwhere + @")";
            }
            // Without a requested BillType, the bill types are taken from the filtered Type=1 rows
            // and one pair of selects is generated per type found.
            if (string.IsNullOrEmpty(m.BillType))
            {
                // Grouping runs before distinct, so each BillType still appears once in the
                // result.
                string sql = @"select distinct BillType from BillSDetail
where Type=1 " + strwhere + @"group by BillType,BillID,PTypeID";

                DataTable dt = DbHelperSQL.QueryTable(m.DBName, sql);
                // The query text, not dt, is handed to CombinationListData; its result with
                // lowercased columns is returned under key "dt".
                dic.Add("dt", StringAddService.ToLowerTableColumns(StringAddService.CombinationListData(sql)));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string billtype = Convert.ToString(dt.Rows[i]["BillType"]);
                    // "Union All" is added only from the second type onward, because each switch
                    // branch already begins with its own "Union All". Example: types 1110 then
                    // 1286 give BillSDetail select, Union All, bill-table select, Union All,
                    // BillSDetail select, Union All, bill-table select.
                    strsql += (i > 0 ? "Union All" : "") + @"
Select '" + billtype + @"' as billtype,BillID,UnitTypeID,PTypeID,BarCode,FCID,WHID,
WHPositionID,BTypeID,DeptID,BillDate,LockDate,UseDate,Qty,Type,Source,
CassID,Identity,DefaultWHPositionID,Price,ExplodeDate
From BillSDetail where Billtype='" + billtype + @"' and Identity in(Select Identity from BillSDetail where Billtype='" + billtype + @"' and Type=1 " + strwhere + ")";
                    // Each known type adds rows from its own bill table, padding columns with -1
                    // or null so the union keeps the same column list as the BillSDetail select.
                    switch (billtype)
                    {
                        case "1110":
                            // Types 1110 and 1331 join a header table to an entry table and
                            // Cass$1, so shared column names such as PTypeID and CassID are
                            // qualified with the entry table.
                            strsql +=
@"Union All
select '1110' as billtype,BillID,UnitTypeID,BillEntryB.PTypeID,BarCode,BillEntryB.FCID,BillEntryB.WHID,
-1 as WHPositionID,BillSONA.BTypeID,BillSONA.DeptID,BillDate,LockDate,null as UseDate,Qty,-1 as Type,
-1 as Source,BillEntryB.CassID,Identity,-1 as DefaultWHPositionID,null as Price,null as ExplodeDate
from BillSONA inner join BillEntryB on BillSONA.BillNumberID=BillEntryB.BillNumberID
left join dbo.[Cass$1] on Cass$1.CassID=BillEntryB.CassID
where BillType=1110 and Identity in(Select Identity from BillSDetail where Billtype='1110' and Type=1 " + strwhere + ")";
                            break;
                        case "1286":
                            strsql +=
@"Union All
select '1286' as billtype,BillID,UnitTypeID,PTypeID,BarCode,FCID,WHID,
-1 as WHPositionID,BTypeID,DeptID,BillDate,LockDate,null as UseDate,Qty,-1 as Type,
-1 as Source,CassID,Identity,null as DefaultWHPositionID,Price,null as ExplodeDate
from BillSONB where BillType=1286 and Identity in(Select Identity from BillSDetail where Billtype='1286' and Type=1 " + strwhere + ")";
                            break;
                        case "1324":
                            strsql +=
@"Union All
select '1324' as billtype,BillID,UnitTypeID,PTypeID,BarCode,FCID,WHID,
-1 as WHPositionID,BTypeID,DeptID,BillDate,LockDate,null as UseDate,Qty,-1 as Type,
-1 as Source,CassID,Identity,null as DefaultWHPositionID,null as Price,null as ExplodeDate
from BillSONC where BillType=1324 and Identity in(Select Identity from BillSDetail where Billtype='1324' and Type=1 " + strwhere + ")";
                            break;
                        case "1331":
                            strsql +=
@"Union All
select '1331' as billtype,BillID,UnitTypeID,BillEntryE.PTypeID,BarCode,BillEntryE.FCID,BillEntryE.WHID,
-1 as WHPositionID,BillSONE.BTypeID,BillSONE.DeptID,BillDate,LockDate,UseDate,Qty,-1 as Type,
-1 as Source,BillEntryE.CassID,Identity,-1 as DefaultWHPositionID,null as Price,ExplodeDate
from BillSONE inner join BillEntryE on BillSONE.BillNumberID=BillEntryE.BillNumberID
left join dbo.[Cass$1] on Cass$1.CassID=BillEntryE.CassID
where BillType=1331 and Identity in(Select Identity from BillSDetail where Billtype='1331' and Type=1 " + strwhere + ")";
                            break;
                        // Any bill type found in BillSDetail other than the four handled values
                        // aborts the whole report with an exception before the batch runs.
                        default:
                            throw new Exception("不存在单据类型");
                    }
                }
            }
            else
            {
                // With a requested BillType, the BillSDetail select ends in "Union All", so
                // exactly one switch branch must follow; any other value throws.
                strsql +=
@"Select '" + m.BillType + @"' as billtype,BillID,UnitTypeID,PTypeID,BarCode,FCID,WHID,
WHPositionID,BTypeID,DeptID,BillDate,LockDate,UseDate,Qty,Type,Source,
CassID,Identity,DefaultWHPositionID,Price,ExplodeDate
From BillSDetail where Billtype='" + m.BillType + @"' and Identity in(Select Identity from BillSDetail where Billtype='" + m.BillType + @"' and Type=1 " + strwhere + @") 
Union All
";
                switch (m.BillType)
                {
                    case "1110":
                        strsql +=
@"select '1110' as billtype,BillID,UnitTypeID,BillEntryB.PTypeID,BarCode,BillEntryB.FCID,BillEntryB.WHID,
-1 as WHPositionID,BillSONA.BTypeID,BillSONA.DeptID,BillDate,LockDate,null as UseDate,Qty,-1 as Type,
-1 as Source,BillEntryB.CassID,Identity,-1 as DefaultWHPositionID,null as Price,null as ExplodeDate
from BillSONA inner join BillEntryB on BillSONA.BillNumberID=BillEntryB.BillNumberID 
left join dbo.[Cass$1] on Cass$1.CassID=BillEntryB.CassID
where BillType=1110 and Identity in(Select Identity from BillSDetail where Billtype='1110' and Type=1 " + strwhere + ")";
                        break;
                    case "1286":
                        strsql +=
@"select '1286' as billtype,BillID,UnitTypeID,PTypeID,BarCode,FCID,WHID,
-1 as WHPositionID,BTypeID,DeptID,BillDate,LockDate,null as UseDate,Qty,-1 as Type,
-1 as Source,CassID,Identity,null as DefaultWHPositionID,Price,null as ExplodeDate
from BillSONB where BillType=1286 and Identity in(Select Identity from BillSDetail where Billtype='1286' and Type=1 " + strwhere + ")";
                        break;
                    case "1324":
                        strsql +=
@"select '1324' as billtype,BillID,UnitTypeID,PTypeID,BarCode,FCID,WHID,
-1 as WHPositionID,BTypeID,DeptID,BillDate,LockDate,null as UseDate,Qty,-1 as Type,
-1 as Source,CassID,Identity,null as DefaultWHPositionID,null as Price,null as ExplodeDate
from BillSONC where BillType=1324 and Identity in(Select Identity from BillSDetail where Billtype='1324' and Type=1 " + strwhere + ")";
                        break;
                    case "1331":
                        strsql +=
@"select '1331' as billtype,BillID,UnitTypeID,BillEntryE.PTypeID,BarCode,BillEntryE.FCID,BillEntryE.WHID,
-1 as WHPositionID,BillSONE.BTypeID,BillSONE.DeptID,BillDate,LockDate,UseDate,Qty,-1 as Type,
-1 as Source,BillEntryE.CassID,Identity,-1 as DefaultWHPositionID,null as Price,ExplodeDate
from BillSONE inner join BillEntryE on BillSONE.BillNumberID=BillEntryE.BillNumberID
left join dbo.[Cass$1] on Cass$1.CassID=BillEntryE.CassID 
where BillType=1331 and Identity in(Select Identity from BillSDetail where Billtype='1331' and Type=1 " + strwhere + ")";
                        break;
                    default:
                        throw new Exception("不存在单据类型");
                }
            }
            // The batch joins each #t row (type below zero) to filtered Type=1 detail on PTypeID
            // and on FCID, WHPositionID, WHID, BTypeID, DeptID and CassID, with 0 and null both
            // mapped to -1 so they match each other (FCID 0 meets FCID null). On quantity: if the
            // detail quantity, absolute for Type=1, is positive and udf_SubTract(s.Qty, it) is at
            // most zero, the row does not join; otherwise it joins when s.Qty is non-zero. Price
            // is kept only for Type=1 rows of type 1110.
            ds = DbHelperSQL.Query(m.DBName, $@"
select PTypeID,FCID,WHPositionID,WHID,BTypeID,DeptID,Qty,CassID,Notes
into #t
from BillSDetail
where type<0 " + strwhere + $@"
select '#t' as TableName,PTypeID,FCID,WHPositionID,WHID,BTypeID,DeptID,Qty,CassID,Notes from #t
select distinct PTypeID,BarCode 
from BarCode
where PTypeID in(Select DISTINCT PTypeID from #t)
{strsql}
select '#t' as TableName,s.PTypeID,FCID,WHPositionID,WHID,s.BTypeID,s.DeptID,CASE WHEN BillSDetail.Type=1 THEN ABS(s.Qty) ELSE s.Qty END AS Qty,CassID,Notes
,case when BillSDetail.Type=1 and BillSDetail.BillType=1110 then BillSDetail.Price else null end as Price
from #t s
left join (Select Billtype,BillID,UnitTypeID,PTypeID,BarCode,FCID,WHID,
WHPositionID,BTypeID,DeptID,BillDate,LockDate,UseDate,Qty,Type,Source,
CassID,Identity,DefaultWHPositionID,Price,ExplodeDate 
from BillSDetail where Type=1 " + strwhere + @") as BillSDetail 
on s.PTypeID=BillSDetail.PTypeID 
and Case when(s.FCID=0 or s.FCID is null)then -1 else s.FCID end=Case when(BillSDetail.FCID=0 or BillSDetail.FCID is null)then -1 else BillSDetail.FCID end
and Case when(s.WHPositionID=0 or s.WHPositionID is null)then -1 else s.WHPositionID end=Case when(BillSDetail.WHPositionID=0 or BillSDetail.WHPositionID is null)then -1 else BillSDetail.WHPositionID end
and Case when(CASE WHEN BillSDetail.Type=1 THEN ABS(BillSDetail.Qty) ELSE BillSDetail.Qty END>0 and udf_SubTract(s.Qty,(CASE WHEN BillSDetail.Type=1 THEN ABS(BillSDetail.Qty) ELSE BillSDetail.Qty END))<=0)then udf_SubTract(s.Qty,(CASE WHEN BillSDetail.Type=1 THEN ABS(BillSDetail.Qty) ELSE BillSDetail.Qty END)) else CASE WHEN s.Qty>0 THEN s.Qty ELSE ABS(s.Qty) END end>0
and Case when(s.WHID=0 or s.WHID is null)then -1 else s.WHID end=Case when(BillSDetail.WHID=0 or BillSDetail.WHID is null)then -1 else BillSDetail.WHID end
and Case when(s.BTypeID=0 or s.BTypeID is null)then -1 else s.BTypeID end=Case when(BillSDetail.BTypeID=0 or BillSDetail.BTypeID is null)then -1 else BillSDetail.BTypeID end
and Case when(s.DeptID=0 or s.DeptID is null)then -1 else s.DeptID end=Case when(BillSDetail.DeptID=0 or BillSDetail.DeptID is null)then -1 else BillSDetail.DeptID end
and Case when(s.CassID=0 or s.CassID is null)then -1 else s.CassID end=Case when(BillSDetail.CassID=0 or BillSDetail.CassID is null)then -1 else BillSDetail.CassID end
drop table #t" + erpstatus);
            // The batch returns the #t rows, barcodes, the strsql union, the join and then the
            // status rows in that order, so Tables[2] is the union. Columns are lowercased before
            // mapping to BillSDetailModel, and only this table becomes the returned detail list.
            var resultante = Common.DataTableTolistObject<BillSDetailModel>(DataTableService.ToLowerTableColumns(ds.Tables[2]));
            var billsdetail = new List<BillSDetailModel>();
            foreach (var item in resultante)
            {
                billsdetail.Add(item);
            }
            if (string.IsNullOrEmpty(m.BillType))
            {
                // When #t returned no rows, the price is taken from the first detail row whose
                // price converts to a non-zero integer; First() throws InvalidOperationException
                // if there is no such row.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    var price = (from d in billsdetail where Convert.ToInt32(d.Price) != 0 select d.Price).First();
                    dic.Add("price", price);
                }
                var resultbilldetail = billsdetail;
                dic.Add("billsdetail", resultbilldetail);
                // More than four result sets means the status query ran. Its rows are converted to
                // ERPBillStatus objects and back to a table, then grouped by BillID keeping the
                // first row, so a bill ID found in several status tables is returned once.
                if (ds.Tables.Count > 4)
                {
                    var dtstatus = Common.ListToDataSet(Common.DataTableTolistObject<ERPBillStatus>(DataTableService.ToLowerTableColumns(ds.Tables[4])));
                    dic.Add("billstatus", (from table in dtstatus.AsEnumerable() group table by table.Field<string>("BillID") into g select g.First()));
                }
                // count echoes the request's RecordCount unchanged; this method does not compute
                // it.
                dic.Add("count", m.RecordCount);
            }
            else
            {
                // With a BillType given, the same price and detail keys are filled, but billstatus
                // is never added even when the status query ran.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    var price = (from d in billsdetail where Convert.ToInt32(d.Price) != 0 select d.Price).First();
                    dic.Add("price", price);
                }
                var resultbilldetail = billsdetail;
                dic.Add("billsdetail", resultbilldetail);
                dic.Add("count", m.RecordCount);
            }
            return dic;
        }

        /// <summary>
        /// 根据单号、类型带出应收/拆分金额、客户余额、账套分公司
        /// </summary>
        /// <param name="DBName">账套名</param>
        /// <param name="BillNumberID">单号</param>
        /// <param name="BillType">单号类型</param>
        /// <returns>查到记录时返回打印数据对象，否则返回false</returns>
        public override object GetARAPTotal(string DBName, string BillNumberID, string BillType)
        {
            // The bill number is passed as a parameter; only the first returned row is read below.
            string sql = @"select * from CH03.V_ARAPDetail where BillNumberID=@BillNumberID";
            DataTable dt = DbHelperSQL.Query(DBName, sql, new ParameterList() { { "@BillNumberID", BillNumberID } }).Tables[0];
            // m starts with state false; if the check below fails, the caller receives that boxed
            // false instead of a print object.
            PrintARAP m = new PrintARAP() { state = false };
            // Fields are filled only when Common.GetRequiredValue(dt) is positive.
            if (Common.GetRequiredValue(dt) > 0)
            {
                var r = new PrintARAP();
                r.BillNumberID = BillNumberID;
                r.DBName = DBName;
                r.CompanyName = Common.GetH3PAConfigurationValue("CompanyName");
                r.BillType = BillType;
                // Each amount and quantity is read with a precision argument of 2 and then turned
                // into a string by DecimalToStringF.
                r.ARTotal = Common.DecimalToStringF(Common.GetRequiredValue(dt.Rows[0]["ARTotal"], 2));
                r.APTotal = Common.DecimalToStringF(Common.GetRequiredValue(dt.Rows[0]["APTotal"], 2));
                r.LCAmount = Common.DecimalToStringF(Common.GetRequiredValue(dt.Rows[0]["LCAmount"], 2));
                r.RA_BTypeID_Amount_Old = Common.DecimalToStringF(Common.GetRequiredValue(dt.Rows[0]["RA_BTypeID_Amount_Old"], 2));
                r.PA_BTypeID_Amount_Old = Common.DecimalToStringF(Common.GetRequiredValue(dt.Rows[0]["PA_BTypeID_Amount_Old"], 2));
                r.RA_BTypeID_Qty_Old = Common.DecimalToStringF(Common.GetRequiredValue(dt.Rows[0]["RA_BTypeID_Qty_Old"], 2));
                r.PA_BTypeID_Qty_Old = Common.DecimalToStringF(Common.GetRequiredValue(dt.Rows[0]["PA_BTypeID_Qty_Old"], 2));
                r.DiscountAmount = Common.DecimalToStringF(Common.GetRequiredValue(dt.Rows[0]["DiscountAmount"], 2));
                r.RA_BTypeID_Amount = Common.DecimalToStringF(Common.GetRequiredValue(dt.Rows[0]["RA_BTypeID_Amount"], 2));
                r.RA_BTypeID_Qty_SDate = Common.DecimalToStringF(Common.GetRequiredValue(dt.Rows[0]["RA_BTypeID_Qty_SDate"], 2));
                r.PA_BTypeID_Amount = Common.DecimalToStringF(Common.GetRequiredValue(dt.Rows[0]["PA_BTypeID_Amount"], 2));
                r.PA_BTypeID_Qty_SDate = Common.DecimalToStringF(Common.GetRequiredValue(dt.Rows[0]["PA_BTypeID_Qty_SDate"], 2));
                // Currency_Old and LocalCurrency_Old are filled from the EvidenceType and PayType
                // columns, not from currency columns.
                r.Currency_Old = Common.GetRequiredValue(dt.Rows[0]["EvidenceType"]);
                r.LocalCurrency_Old = Common.GetRequiredValue(dt.Rows[0]["PayType"]);
                r.Currency = Common.GetRequiredValue(dt.Rows[0]["Currency"]);
                r.LocalCurrency = Common.GetRequiredValue(dt.Rows[0]["LocalCurrency"]);
                r.Date = Common.GetRequiredValue(dt.Rows[0]["Date"]);
                // Description and Explanation both pass through HypostaticOut with the account set
                // name; only Explanation also gets the replaced RS_Notes text.
                r.PVDescript = Common.HypostaticOut(Common.GetRequiredValue(dt.Rows[0]["Description"]), DBName, null);
                r.bVarifyDate = Common.GetRequiredValue(dt.Rows[0]["bVarifyDate"]);
                r.Explanation = Common.HypostaticOut(Common.GetRequiredValue(dt.Rows[0]["Explanation"]), DBName, Common.TextReplace(RS_Notes));
                r.InvoiceNum = Common.GetRequiredValue(dt.Rows[0]["InvoiceNum"]);
                // BillType arrives as a string and goes through LongToInt before it is compared
                // with the 销货单 template value; only that type fetches the MRP amount and saves
                // customer data.
                if (Common.GetRequiredValue(Common.LongToInt(BillType)) == (int)TemplateBilltype.销货单)
                {
                    var l2 = Common.CallMethod<PrintARAP>(r, "GetMoneyAmount");
                    // infos carries the bill number, the account set, the DB name read from the
                    // HTTP context under RS_DBName, and NotCheckOper 0; the amount query and the
                    // save call share it.
                    var infos = new PrintARAP() { BillNumberID = BillNumberID, DBName = DBName, PhoneDBName = Common.HttpContextGetValue(RS_DBName), NotCheckOper = 0 };
                    // MRP_BTypeID_Amount is read from the first row of the first returned table
                    // with precision 2, the same way as the other amounts.
                    r.MRP_BTypeID_Amount = Common.DecimalToStringF(Common.GetRequiredValue(DBHelper.GetMRPBTypeIDAmount(BillNumberID, DBName, infos).Tables[0].Rows[0]["MRP_BTypeID_Amount"], 2));
                    // The save runs only after the amount has been read, using the same infos
                    // object.
                    DBHelper.SaveIntoCustomerSO(infos);
                }
                m = r;
                // state is set after the assignment because r was created without setting it; the
                // print conversion then receives the filled object.
                m.state = true;
                return Common.PrintModelToObject(this, m);
            }
            return m.state;
        }
    }
}
