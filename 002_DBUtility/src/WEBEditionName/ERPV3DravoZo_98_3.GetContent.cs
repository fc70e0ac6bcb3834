/*
 * Builds and runs SQL Server queries over BOfferDiscountStatic bill lines for this edition, and
 * returns the results as DataTables. Most methods follow the same steps: each non-empty argument
 * is passed through EscapeSql and added as an " and ..." filter, a count query fills the ref
 * count, and a row_number query returns one page. Every statement runs on the connection that
 * CreateConn.GetConn gives for DBName. GetCustomerCardStat works differently: it loads customer
 * ids into #Temp and then computes one bit flag per status for each id.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.OleDb;

using Model;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns one page of bill lines with FormID 8100, 8102, 8103, 8300 or 8305 that are not
        /// stopped, skipping products linked to the groups named in the 'A类','B类' list; the total
        /// match count is written to count.
        /// </summary>
        public override DataTable GetContent(string loginId, string cusname, string nub, int pageSize, int page, ref int count, string DBName)
        {
            // Filter fragments start with " and " so they can be appended after the fixed WHERE
            // conditions in both the count query and the page query.
            string strsql = "";

            if (!string.IsNullOrEmpty(loginId))
            {
                strsql = strsql + string.Format(" and Users='{0}'", EscapeSql(loginId));
            }
            if (!string.IsNullOrEmpty(cusname))
            {
                strsql = strsql + string.Format(" and btypeid='{0}'", EscapeSql(cusname));
            }
            if (!string.IsNullOrEmpty(nub))
            {
                // Both sides get % wildcards, so nub matches anywhere in BillNumber.
                strsql = strsql + string.Format(" and BillNumber like '%{0}%'", EscapeSql(nub));
            }

            // Applies the same stop, form and product-group rules as the page query (here with NOT
            // IN instead of a left join that keeps only null FValue), so the count and the page
            // cover the same rows.
            string strSql = @"select count(*) ToTalCount from BOfferDiscountStatic p
where (MailRStop=0 or RStopCode<=0) and (FormID=8100 or FormID=8102 or FormID=8103 or FormID=8300 or FormID=8305)
and PTypeId not in (
select PTypeId FValue from BPTypeGroupLink 
where PGroupId in (
select innerid FValue from BPTypeGroup 
where name in ('A类','B类')
))" + strsql;
            DataTable da = DBUtility.CreateConn.GetConn(DBName).ExecuteDataSet(strSql).Tables[0];
            // The count query always returns exactly one row, so reading Rows[0][0] needs no empty
            // check.
            count = Convert.ToInt32(da.Rows[0][0].ToString());

            // For BillFlag=0, Qty, Sell and STOCKAMOUNT come from the order columns. BuyQty is
            // OrderQty-Qty: OrderQty 10, Qty 4 and PriceUnit 2.5 give BuyQty 6 and AmotBuy 15.00.
            // HasFile is 0 when a type-8202 upload has FCODE equal to MainID, and 1 when the left
            // join finds none (a null FCODE falls to else). With pageSize 20 and page 3, the outer
            // filter keeps RowNo 41 to 60.
            string sql = string.Format(@"select * from (
select row_number() over(order by a.DDate desc) RowNo,a.* from (
select '' LinkFile,* ,case when FCODE<>0 then 0 else 1 end HasFile from (
select '' f1,MainID,FType,Users,DDate,BTypeId,PTypeId,BtypeName,Mobile,SalesName,BillNumber,PTypeName,Brand,StockQty,WLNumber,unit,PriceUnit,
case when BillFlag=0 then OrderQty else Qty end Qty,
case when BillFlag=0 then PriceUnit else Price end Sell,
case when BillFlag=0 then cast(PriceUnit*OrderQty  as  decimal(18,2)) else STOCKAMOUNT end STOCKAMOUNT,
 (OrderQty-Qty) BuyQty,
cast((OrderQty-Qty)*PriceUnit as decimal(18,2)) AmotBuy,CheckBuyAmount,
FQty,NeedQty,fPurQty fromCangKu,
(select isnull(SUM(pp.STOCKQTY),0) from ProductQty pp where pp.PTypeID=p.PTypeId) fromOthers,
BillFlag,IsArr,ArrFinished,OrderQty,Scraped,Stopped,RStopCode,MailRStop,FormID from BOfferDiscountStatic p) a
left join (
select FCODE from P_UploadFile 
where BillTypeID=8202
group by FCODE
) B on a.MainID=B.FCODE) a left join (
select PTypeId FValue from BPTypeGroupLink 
where PGroupId in (
select innerid FValue from BPTypeGroup 
where name in ('A类','B类')
)) b on a.PTypeId=b.FValue
where FValue is null and  (MailRStop=0 or RStopCode<=0) and (FormID=8100 or FormID=8102 or FormID=8103 or FormID=8300 or FormID=8305){2}) T
where RowNo between ({1}-1)*{0}+1 and {1}*{0}", pageSize, page, strsql);

            DataTable dt = DBUtility.CreateConn.GetConn(DBName).ExecuteDataSet(sql).Tables[0];
            return dt;
        }



        /// <summary>
        /// Returns one page of bill lines that join to sale..Sbill by BusiID, together with header
        /// columns from Sale..SBill. The results can be filtered by customer, user and an inclusive
        /// DDate range.
        /// </summary>
        public override DataTable GetCustomerCard(string begindate, string enddate, string btypeid, string loginid, int pageSize, int page, ref int count, string DBName)
        {
            string strsql = "";
            if (!string.IsNullOrEmpty(btypeid))
            {
                strsql = strsql + " and BtypeId='" + EscapeSql(btypeid) + "'";
            }
            if (!string.IsNullOrEmpty(loginid))
            {
                strsql = strsql + " and Users='" + EscapeSql(loginid) + "'";
            }
            if (!string.IsNullOrEmpty(begindate))
            {
                // The dates are compared as text literals, so SQL Server converts them to the
                // DDate type; a value that does not convert makes the query fail.
                strsql = strsql + " and p.DDate >= '" + EscapeSql(begindate) + "'";
            }
            if (!string.IsNullOrEmpty(enddate))
            {
                strsql = strsql + " and p.DDate <= '" + EscapeSql(enddate) + "'";
            }
            // Here BuyQty is Qty-OrderQty, and AmotBuy is 0 when that is not positive. Qty 10,
            // OrderQty 4 and PriceUnit 3 give BuyQty 6 and AmotBuy 18.00, while Qty 3 and OrderQty
            // 5 give BuyQty -2 and AmotBuy 0. The where 1=1 lets strsql add conditions whether or
            // not any filters were set.
            string sql = string.Format(@"select * from (
select row_number() over(order by a.DDate desc) RowNo,'' LinkFile,* ,cast(case when FCODE<>0 then 0 else 1 end as bit) HasFile from (
select '' f1,p.MainID,FType,Users,DDate,BTypeId,PTypeId,p.BtypeName,p.Mobile,p.SalesName,p.BillNumber,p.PTypeName,p.Brand,StockQty,p.WLNumber,p.unit,p.PriceUnit,p.Qty Qty,p.Price Sell,p.STOCKAMOUNT STOCKAMOUNT,p.Qty-p.OrderQty BuyQty,
case when p.Qty-p.OrderQty<=0 then 0 else CONVERT(decimal(18,2),(p.Qty-p.OrderQty)*p.PriceUnit) end AmotBuy,p.CheckBuyAmount,
FQty,NeedQty,fPurQty fromCangKu,
(select isnull(SUM(pp.STOCKQTY),0) from ProductQty pp where pp.PTypeID=p.PTypeID) fromOthers,
d.Supply,d.Address,d.RecCountry,d.Tel,d.Fax,d.SaleAddress,d.SPayAccount,d.RecPoPrince,d.BZID,d.BZName,d.RecPoStr,
d.SaleCountry,d.SaleAddress,d.SaleName,d.SalePercent,d.CurName,d.CurBUCheck Exchange,d.EquDes,
d.Remark,d.Contact, BillFlag,IsArr,ArrFinished,OrderQty,Scraped,Stopped,RStopCode,MailRStop from sale..Sbill s inner join ERPV3DravoZo_98_3..BOfferDiscountStatic p
on s.MainID=p.BusiID
left join Sale..SBill d on s.MainID=d.MainID where 1=1{2}) a left join (select FCODE from P_UploadFile where BillTypeID=8202 group by FCODE )B on a.MainID=B.FCODE) T where RowNo between ({1}-1)*{0}+1 and {1}*{0} ORDER BY RowNo", pageSize, page, strsql);
            // The count uses EXISTS on sale..Sbill, so each BOfferDiscountStatic row is counted
            // once however many Sbill rows match its BusiID.
            string strSql = @"select count(*) ToTalCount from ERPV3DravoZo_98_3..BOfferDiscountStatic p
where exists(select 1 from sale..Sbill s where s.MainID=p.BusiID)" + strsql;
            DataTable da = DBUtility.CreateConn.GetConn(DBName).ExecuteDataSet(strSql).Tables[0];
            count = Convert.ToInt32(da.Rows[0][0].ToString());
            return DBUtility.CreateConn.GetConn(DBName).ExecuteDataSet(sql).Tables[0];

        }

        /// <summary>
        /// Returns a table with one row per customer id selected by contion, holding six bit flags,
        /// and passes the column titles back through dtTitle.
        /// </summary>
        public override DataTable GetCustomerCardStat(string contion, ref DataTable dtTitle, string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            string selSta = "";
            // Counts the active custom fields. The custom-field statement below runs only when
            // this count is not "0".
            string selSql = "select count(1) from B_CustomField where FStatus=1";

            selSta = DBUtility.CreateConn.GetConn(DBName).ExecuteDataTable(selSql).Rows[0][0].ToString();

            int rows;
            string insertSql, title;
            if (selSta != "0")
            {
                //客户卡自定义字段
                strSql = new StringBuilder();
                strSql.Append(@"select case when exists(select 1 from   
                ERPV3DravoZo_98_3..SCustomFieldsSbill) 
                then replace((select   
                      'max(case when  FieldName='''+FieldName+''' then FieldValue'+'  else  '''' end)'+FieldName+','   
                from   ERPV3DravoZo_98_3..SCustomFieldsSbill  
                group by FieldName for xml path('')),'',',') else '''' end");

                // The statement builds a list of max(case ...) column expressions, one per
                // distinct FieldName in SCustomFieldsSbill, joined with FOR XML PATH.
                bool hasFields = DBUtility.CreateConn.GetConn(DBName).ExecuteSql(strSql.ToString()) > 0 ? true : false;
            }

            // #Temp must be created before the insert and the final select, because both of them
            // refer to it.
            strSql = new StringBuilder();
            strSql.Append(@"if object_id('tempdb..#Temp') is not null drop table #Temp");
            strSql.Append("\r\n");
            strSql.Append("create table #Temp(");
            strSql.Append("BTypeID int");
            strSql.Append(")");
            rows = DBUtility.CreateConn.GetConn(DBName).ExecuteSql(strSql.ToString());

            // contion is appended as it is, right after the join condition, so it must continue
            // valid SQL from there, for example a clause that starts with where.
            insertSql = @"insert into #Temp(BTypeID)
select distinct s.BTypeID from ERPV3DravoZo_98_3..SBill s 
inner join ERPV3DravoZo_98_3..BOfferDiscountStatic p on s.MainID=p.BusiID " + contion;
            rows = DBUtility.CreateConn.GetConn(DBName).ExecuteSql(insertSql);

            // The first result set of this stored procedure becomes the title table given back to
            // the caller.
            title = "exec [ERPV3DravoZo_98_3]..SpCheckSBillFieldsCustomerCards";
            dtTitle = DBUtility.CreateConn.GetConn(DBName).ExecuteDataSet(title).Tables[0];

            strSql = new StringBuilder();
            // FDeliveryManage is 1 when the customer has a SendGoods bill with BillStatus other
            // than 3 that contains product 134742. FMaturity is 1 when a SaySbAcc repayment date
            // is today or later.
            strSql.Append(@"select T.BTypeID,(case when exists(select Top 1 1 from ERPV3DravoZo_98_3..SendGoods a inner join ERPV3DravoZo_98_3..SendGoodsInfo b on a.MainID=b.MainID where a.BillStatus<>3 and a.ComID=T.BTypeID and b.PTypeID=134742) then cast(1 as bit) else cast(0 as bit) end) FDeliveryManage");
            strSql.Append(@",(case when exists(select Top 1 1 from ERPV3DravoZo_98_3..SaySbAcc a where DateDiff(Day,getdate(),a.RepaymentTime)>=0 and a.ComID=T.BTypeID) then cast(1 as bit) else cast(0 as bit) end) FMaturity");
            // FTaskManage is 0 whenever any Tb_Task row exists for the customer. Otherwise it is 1
            // if the customer has an SBill dated more than 90 days ago.
            strSql.Append(@",(case when exists(select top 1 1 from ERPV3DravoZo_98_3..Tb_Task a where a.CID=T.BTypeID) then cast(0 as bit) else case when exists(select 1 from ERPV3DravoZo_98_3..SBill where DDate<DateAdd(Day,-90,getdate()) and BTypeID=T.BTypeID) then cast(1 as bit) else cast(0 as bit) end end) FTaskManage");
            // CONVERT style 120 cut to varchar(10) gives today's date with no time, so a limit
            // price that expires today still counts.
            strSql.Append(@",(case when exists(select Top 1 1 from ERPV3DravoZo_98_3..SPLimitPrice a where a.ComID=T.BTypeID and a.ExpireTime>=CONVERT(VARCHAR(10),getdate(),120)) then cast(1 as bit) else cast(0 as bit) end) FAdd");
            // DateDiff in months being 0 means the trace record falls in the current calendar
            // month, not just within the last 30 days.
            strSql.Append(@",(case when exists(select Top 1 1 from ERPV3DravoZo_98_3..TRACE_RECORD_INFO A inner join ERPV3DravoZo_98_3..SBill B on A.FEntriID=B.MainID where B.BTypeID=T.BTypeID  and DateDiff(m,A.TRACE_RECORD_DATE,getdate())=0) then cast(1 as bit) else cast(0 as bit) end) FFollow");
            strSql.Append(@",(case when exists(select Top 1 1 from ERPV3DravoZo_98_3..ClosingClientsf where FComID=T.BTypeID) then cast(1 as bit) else cast(0 as bit) end) FModify from #Temp T");

            DataTable dt = DBUtility.CreateConn.GetConn(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// Runs the same joins, columns and filters as GetCustomerCard but without paging or a
        /// count. It returns every matching row, newest DDate first, for export.
        /// </summary>
        public override DataTable GetExcelCustomerCard(string begindate, string enddate, string btypeid, string loginid, string DBName)
        {
            string strsql = "";
            if (!string.IsNullOrEmpty(btypeid))
            {
                strsql = strsql + " and BtypeId='" + EscapeSql(btypeid) + "'";
            }
            if (!string.IsNullOrEmpty(loginid))
            {
                strsql = strsql + " and Users='" + EscapeSql(loginid) + "'";
            }
            if (!string.IsNullOrEmpty(begindate))
            {
                strsql = strsql + " and p.DDate >= '" + EscapeSql(begindate) + "'";
            }
            if (!string.IsNullOrEmpty(enddate))
            {
                strsql = strsql + " and p.DDate <= '" + EscapeSql(enddate) + "'";
            }
            string sql1 = string.Format(@"select '' LinkFile,* ,cast(case when FCODE<>0 then 0 else 1 end as bit) HasFile from (
select '' f1,p.MainID,FType,Users,DDate,BTypeId,PTypeId,p.BtypeName,p.Mobile,p.SalesName,p.BillNumber,p.PTypeName,p.Brand,StockQty,p.WLNumber,p.unit,p.PriceUnit,p.Qty Qty,p.Price Sell,p.STOCKAMOUNT STOCKAMOUNT,p.Qty-p.OrderQty BuyQty,
case when p.Qty-p.OrderQty<=0 then 0 else CONVERT(decimal(18,2),(p.Qty-p.OrderQty)*p.PriceUnit) end AmotBuy,p.CheckBuyAmount,
FQty,NeedQty,fPurQty fromCangKu,
(select isnull(SUM(pp.STOCKQTY),0) from ProductQty pp where pp.PTypeID=p.PTypeID) fromOthers,
d.Supply,d.Address,d.RecCountry,d.Tel,d.Fax,d.SaleAddress,d.SPayAccount,d.RecPoPrince,d.BZID,d.BZName,d.RecPoStr,
d.SaleCountry,d.SaleAddress,d.SaleName,d.SalePercent,d.CurName,d.CurBUCheck Exchange,d.EquDes,
d.Remark,d.Contact,BillFlag,IsArr,ArrFinished,OrderQty,Scraped,Stopped,RStopCode,MailRStop from sale..Sbill s inner join ERPV3DravoZo_98_3..BOfferDiscountStatic p
on s.MainID=p.BusiID
left join Sale..SBill d on s.MainID=d.MainID where 1=1{0}) a left join (select FCODE from P_UploadFile where BillTypeID=8202 group by FCODE )B on a.MainID=B.FCODE where 1=1 ORDER BY a.DDate desc", strsql);

            DataTable dt = DBUtility.CreateConn.GetConn(DBName).ExecuteDataSet(sql1).Tables[0];
            return dt;

        }

        /// <summary>
        /// Returns one page of the detail lines for a bill number pattern and sets count to the
        /// number of matching lines that pass the stop and form filters.
        /// </summary>
        public override DataTable GetDetails(string billnumberid, int pageSize, int page, ref int count, string DBName)
        {
            string[] arr = new string[9];
            // The page size and page number are inserted as T-SQL variables, so the paging bounds
            // are worked out on the server: @Page 2 with @PageSize 10 keeps RowNo 11 to 20.
            arr[0] = "declare @PageSize int=";
            arr[1] = pageSize.ToString();
            arr[2] = ",@Page int=";
            arr[3] = page.ToString();
            arr[4] = @";
select * from (select row_number() over(order by DDate desc) RowNo,'' LinkFile,* ,cast(case when FCODE<>0 then 0 else 1 end as bit) HasFile from (
select '' f1,MainID,FType,Users,DDate,BTypeId,PTypeId,BtypeName,BillNumber,PTypeName,Brand,StockQty,WLNumber,unit,PriceUnit,
case when BillFlag=0 then OrderQty else Qty end Qty,
case when BillFlag=0 then PriceUnit else Price end Sell,
case when BillFlag=0 then cast(PriceUnit*OrderQty  as  decimal(18,2)) else STOCKAMOUNT end STOCKAMOUNT,
 (Qty-OrderQty) BuyQty,
cast((Qty-OrderQty)*PriceUnit as decimal(18,2)) AmotBuy,CheckBuyAmount,
FQty,NeedQty,fPurQty fromCangKu,
(select isnull(SUM(pp.STOCKQTY),0) from ProductQty pp where pp.PTypeID=p.PTypeId) fromOthers,
BillFlag,IsArr,ArrFinished,OrderQty,Scraped,Stopped,RStopCode,MailRStop,FormID from  BOfferDiscountStatic p) a 
left join (
select FCODE from P_UploadFile 
where BillTypeID=8202
group by FCODE
) B on a.MainID=B.FCODE
where (MailRStop=0 or RStopCode<=0) and (FormID=8100 or FormID=8102 or FormID=8103 or FormID=8300 or FormID=8305) and BillNumber like '";
            // No % wildcard is added, so billnumberid matches only as the caller writes it; a
            // plain number gives an exact match.
            arr[5] = EscapeSql(billnumberid);
            arr[6] = @"') T where RowNo between (@Page-1)*@PageSize+1 and @Page*@PageSize ORDER BY RowNo;
select count(*) ToTalCount from BOfferDiscountStatic where BillNumber like '";
            arr[7] = EscapeSql(billnumberid);
            arr[8] = "'";
            string strsql = string.Concat(arr);

            // The batch returns two result sets, but only Tables[0], the page, is read here.
            DataTable da = DBUtility.CreateConn.GetConn(DBName).ExecuteDataSet(strsql).Tables[0];
            // The count is taken with the same stop and form conditions as the page query, so it
            // agrees with the rows being paged.
            string selCount = "select count(*) ToTalCount from BOfferDiscountStatic where (MailRStop=0 or RStopCode<=0) and (FormID=8100 or FormID=8102 or FormID=8103 or FormID=8300 or FormID=8305) and BillNumber like '" + EscapeSql(billnumberid) + "'";
            DataTable countDT = DBUtility.CreateConn.GetConn(DBName).ExecuteDataSet(selCount).Tables[0];
            count = Convert.ToInt32(countDT.Rows[0][0].ToString());
            return da;
        }


    }
}
