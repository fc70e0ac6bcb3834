/*
 * Builds and runs SQL Server queries against a database chosen by name, and returns the first
 * result table for drop-down lists and for a report on sales gift exchanges and give-backs. The
 * two report methods work the same way. They turn optional filter fields from the query object
 * into SQL fragments, expand comma-separated filter lists into numbered parameters through
 * InListParameters, splice the fragments into one large fixed statement and bind the other values
 * as parameters. The paged report runs its statement twice: once unpaged to count rows into the
 * ref argument, and once with OFFSET/FETCH for the requested page.
 */
using static Model.Web_Query;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        //查询销售单员工
        public override DataTable GetEmployeeSelect(string DBName)
        {
            DbHelperSQL sqlhelper = new DbHelperSQLP(DBName);
            // Returns at most 100 employees as ID, Number and Name. The RIGHT OUTER JOIN keeps
            // every Employee row, even one with no SaleManSet row, and an employee matched by
            // several SaleManSet rows appears once per match.
            string sql = @"select top 100 Epid as ID,Emnum as Number,Name from (SELECT TOP 100 PERCENT Employee.Epid, Employee.Emnum,Employee.Name FROM SaleManSet RIGHT OUTER JOIN Employee ON SaleManSet.EpEmployee = Employee.Epid ORDER BY SaleManSet.SaleType DESC) a ";
            DataSet ds = sqlhelper.Query(sql);
            return ds.Tables[0];
        }
        //查询销售单员工  不带配置（名字与职位）
        public override DataTable GetEmployeeSelectN(string DBName)
        {
            DbHelperSQL sqlhelper = new DbHelperSQLP(DBName);
            // Runs the same statement text as GetEmployeeSelect, so both lists return the same
            // columns and rows.
            string sql = @"select top 100 Epid as ID,Emnum as Number,Name from (SELECT TOP 100 PERCENT Employee.Epid, Employee.Emnum,Employee.Name FROM SaleManSet RIGHT OUTER JOIN Employee ON SaleManSet.EpEmployee = Employee.Epid ORDER BY SaleManSet.SaleType DESC) a ";
            DataSet ds = sqlhelper.Query(sql);
            return ds.Tables[0];
        }
        //销售礼品兑换与销售礼品回费报表详细列表查询
        public override DataTable GetSaleGiftExchangeGiveBackReportDetails(Query_SaleGiftExchangeGiveBackReport qsg, string DBName)
        {
            // The four SQL fragments start empty and are filled only when their filter is given.
            // stype and scode go into the first branch of each summing subquery, sdptype goes into
            // the second branch, and sor goes into the outer WHERE.
            string stype = "";
            string sor = "";
            string scode = "";
            string sdptype = "";
            // Gathers the numbered parameters created for the IN lists; they are appended to the
            // fixed parameters before the query runs, and each new name depends on how many
            // parameters the list already holds.
            List<SqlParameter> inParms = new List<SqlParameter>();
            if (!string.IsNullOrWhiteSpace(qsg.stype))
            {
                // A whitespace-only stype counts as absent. One parameter set serves both
                // fragments: for the input 'A','B' the names @stypeIn0,@stypeIn1 appear in both
                // the d.stype and bd.stype conditions, but the parameters are added to inParms
                // only once.
                string stypeList = InListParameters(qsg.stype, "stypeIn", inParms);
                string[] s = new string[6];
                s[0] = stype;
                s[1] = " and d.stype in";
                s[2] = " (";
                s[3] = stypeList;
                s[4] = ")";
                s[5] = " ";
                stype = string.Concat(s);
                string[] s1 = new string[6];
                s1[0] = sdptype;
                s1[1] = " and bd.stype in";
                s1[2] = " (";
                s1[3] = stypeList;
                s1[4] = ")";
                s1[5] = " ";
                sdptype = string.Concat(s1);
            }
            // The salesperson condition is added only when scode is exactly "1". @DlSales is bound
            // either way, as DBNull when empname is blank, so scode "1" with a blank empname
            // compares DlSales with NULL and keeps no row.
            if (qsg.scode == "1")
            {
                sor = sor + " and d.DlSales =@DlSales";
            }
            // This condition is added when product is blank; a given product adds nothing here.
            if (string.IsNullOrWhiteSpace(qsg.product))
                scode = scode + " and p.ProductSID is not null";
            // Product category filter. InListParameters continues numbering from inParms.Count, so
            // after two stype values the first category becomes @wartypeIn2.
            if (!string.IsNullOrWhiteSpace(qsg.wartype))
            {
                string[] s2 = new string[6];
                s2[0] = scode;
                s2[1] = " and p.Wares1Type in";
                s2[2] = " (";
                s2[3] = InListParameters(qsg.wartype, "wartypeIn", inParms);
                s2[4] = ")";
                s2[5] = " ";
                scode = string.Concat(s2);
            }
            // The statement copies the bound parameters into local variables that the subqueries
            // read. Each SaleD row is left-joined to its customer, salesperson, sale type, stall
            // data, payment header, lines, product and category. It is then joined to bd, which
            // groups salrgd payment rows for accounts named 微信, and to three grouped subqueries
            // (f, qb, qbh). Each of these sums an amount per sale, line and product by union-ing
            // line rows of a given CashingType with Paymentway rows of a given PayType. Both date
            // bounds are cut to midnight by dateadd/datediff before the BETWEEN on RealOprDate.
            string sql = @"Declare @Start datetime,@End datetime,@Sid int,@Stype varchar(20),@ProductID varchar(36)
set @Start=@StartTime
set @End=@EndTime
set @Sid=@sid
set @Stype=Convert(varchar(20),@sType)
set @ProductID=Convert(varchar(36),@productid) 
select d.Number as 当天综合销售单号,d.IniDate as 日期,d.Salenum as 发票号,case (case when d.SaleClass ='销售' then (case when  DlAccts is null then '' else convert(int, d.DlAccts) end) else (case when d.SaleClass like '%兑换' then  case when d.DlAccts is null then '' else convert(int, d.DlAccts) end else '' end) end) when 1 then '现金' when 2 then '银行卡' when 4 then '记账' when 8 then '转帐' when 16 then '折扣' when 32 then '收支入帐' when 64 then '快速记账' when 128 then '储值' when 256 then '票换' when 512 then '支票' when 1024 then '礼券' when 2048 then '积分' when 4096 then '赠送积分' when 8192 then '余额' when 16384 then '储值赠送' when 32768 then '优惠券' when 65536 then '座机支付宝' when 262144 then '支付宝' when 524288 then '微信' when 1048576 then '扫码终端机' when 131072 then 'API支付' else '' end as 支付方式,convert(decimal(18,2),f.XJJF) as 现金金额,convert(decimal(18,2),qbh.WL) as 微信金额,convert(decimal(18,2),qbh.ZFB) as 支付宝金额,convert(decimal(18,2),dl.recedebt) as 其他金额,d.Khmc as 门店名称,sd.Name as 员工名称,c.NiName as 客户名称,st.Name as 单据类型,d.FacType as 摊位名,ysq.Name as 摊位类型,case when d.SaleClass like '%兑换' then '兑换' when isnull(Ckid,0)=0 then '卡退' else '转出' end as 是否兑换,case when Clientsid is not null and isnull(Ccid,0)>0 then '积分单' when Clientsid is not null and isnull(Ccid,0)=0 then '储值单' when Clientsid is not null and (Cbid is not null or Csid is not null) and isnull(Ccid,0)=0 then '手工兑换' else '' end as 是否积分,case when VIPuser is not null then '会员' when Clientsid is not null then '储值卡' when isnull(Ccid,0)>0 then '积分卡' else '' end as 会员属性,d.Memo1 as 门店备注,dl.DlBillName as 操作人,p.Number as 商品编号,p.Name as 商品名称,ipVI.viField02 as 商品条码,p.Production as 生产厂家,isnull(pc.Number+'  '+pc.Name,'') as 商品类别,p.Specif as 规格,p.Unit as 单位,case when dl.DlBillName is null then bd.Number else '' end as 单据编号,case when dl.DlBillName is null then bd.rgDate else '' end as 单据日期,case when dl.DlBillName is null then bd.JSFS else '' end as 结算方式,case when dl.DlBillName is null then convert(decimal(18,2),bd.XJZJ) else '' end as 现金金额,convert(decimal(18,2),dl.recedebt) as 其他金额,case when dl.DlBillName is null then bd.MemoO else '' end as 门店备注,case when d.Inum>0 then '正常' else '开单' end as 单据状态 
From SaleD d 
left join SalfileObj c on d.SaleCustom=c.NiCode COLLATE DATABASE_DEFAULT
left join Employee s on d.DlSales=s.Epid COLLATE DATABASE_DEFAULT
left join SaleType st on d.Stype=st.Caid COLLATE DATABASE_DEFAULT
left join ysalled ysd on ysd.Sid=d.did and isnull(ysd.Inum,0)>=0
left join Yshetingd ysid on ysid.did=ysd.Sid
left join Yshetinge yse on yse.Muid=ysid.Caid
left join Yshetingt ysq on yse.StaType=ysq.Caid
left join SaleDLPayment dl on d.Number=dl.SDLNumber and dl.SDLNumber!=''
Left Join SaleDLine e on d.Sid=DLSid and e.DLSID!=0
left join Product p on e.Comid=p.PID
left join ProductTypeSet pc on p.WaresType=pc.PCID 
left join(
select m.Sid,m.DLSid,m.RcTotalAmount,m.JSFS,dlm.did,sum(m.XJZJ) as XJZJ,m.Memo,m.MemoO,m.rgDate,m.Number from (select  sd.DID,sd.RealOprDate,sdl.dlBillName,sdlp.SDLNumber,sdlp.RcTotalAmount,pw.XJZJ,pw.JSFS,pw.Memo,pw.MemoO,sdl.DLSid,pw.Sid,pw.rgDate,pw.Number from salrgd sd left join salrgdDLine sdl on sd.sid=sdl.DlBillID left join salrgdDLPayment sdlp on sd.sid=sdlp.DlBillID left join  Paymentway pw on pw.SDLNumber=sdlp.SDLNumber) m left join SaleDLPayment dlm on m.dlBillName=dlm.dlBillName and dlm.SDLNumber!=''
left join Salfile tc on dlm.Account=tc.CaID 
where tc.CaName='微信' and m.MemoO<>'对像不符' group by m.Sid,m.DLSid,m.RcTotalAmount,m.JSFS,dlm.did,m.Memo,m.MemoO,m.rgDate,m.Number
) as bd on d.sid=bd.sid and e.DLSID=bd.DLSid 
left join(
select b.sid,b.DLSid,b.ProductSID,b.DID,b.dlBillName,sum(xjjf) as xjjf,b.RcTotalAmount,b.JSFS,b.Memo,b.MemoO from (
(select  d.sid,d.dlName as dlBillName,d.DID,sl.ProductSID,sl.DLSid,sl.dlName,case when sl.CashingType=0 then 1 else 0 end as xjjf,sl.RcTotalAmount,sl.JSFS,sl.Memo,sl.MemoO from SaleD d left join SaleDLine sl on d.sid=sl.DlBillID left join (select DlBillID,DLSid from SaleDLPayment where DLSid!=0) dl on d.sid=dl.DlBillID and sl.DLSID=dl.DLSid where d.RealOprDate between dateadd(day,datediff(day,0,@Start),0) and dateadd(day,datediff(day,0,@End),0) and d.inum>0 and sl.CashingType in (0,48) " + stype + scode + @"
) union all (select  sd.sid,dlm.dlBillName,sd.DID,sl.ProductSID,sl.DLSid,sdlp.dlBillName as dlName,pw.XJZJ as xjjf,sd.RcTotalAmount,dlm.JSFS,pw.Memo,pw.MemoO from SaleD sd left join SaleDLine sl on sd.sid=sl.DlBillID left join SaleDLPayment sdlp on sd.sid=sdlp.DlBillID left join Paymentway pw on pw.SDLNumber=sdlp.SDLNumber and sl.DLSid=pw.DlidID left join SaleDLPayment dlm on dlm.SDLNumber=pw.SDLNumber left join Salfile tc on pw.DueMAccount=tc.CaID where sd.RealOprDate between dateadd(day,datediff(day,0,@Start),0) and dateadd(day,datediff(day,0,@End),0) and sd.inum>0 and sl.CashingType<>4 and pw.PayType in (0,48) and (pw.MemoO='对象不符' or pw.MemoO ='' or pw.MemoO is null) " + sdptype + @"
))  as b group by b.sid,b.DLSid,b.DID,b.ProductSID,b.dlBillName,b.RcTotalAmount,b.JSFS,b.Memo,b.MemoO) as f ON  bd.sid=f.sid and bd.DLSid=f.DLSid and bd.dlBillName=f.dlBillName and bd.did=f.did and bd.RcTotalAmount=f.RcTotalAmount and bd.JSFS=f.JSFS and bd.Memo=f.Memo and bd.MemoO=f.MemoO and e.ProductSID=f.ProductSID
left join (select * from IdentitProducts where IdentitUse=1) as ipVI on f.ProductSID = ipVI.IdentitID 

left join (
select b.sid,b.DLSid,b.ProductSID,b.DID,b.dlBillName,sum(ZFB) as ZFB,b.RcTotalAmount,b.JSFS,b.Memo,b.MemoO from (
(select  d.sid,d.dlName as dlBillName,d.DID,sl.ProductSID,sl.DLSid,sl.dlName,case when sl.CashingType=2 then 1 else 0 end as ZFB,sl.RcTotalAmount,sl.JSFS,sl.Memo,sl.MemoO from SaleD d left join SaleDLine sl on d.sid=sl.DlBillID left join (select DlBillID,DLSid from SaleDLPayment where DLSid!=0) dl on d.sid=dl.DlBillID and sl.DLSID=dl.DLSid where d.RealOprDate between dateadd(day,datediff(day,0,@Start),0) and dateadd(day,datediff(day,0,@End),0) and d.inum>0 and sl.CashingType=2 " + stype + scode + @"
) union all (select  sd.sid,dlm.dlBillName,sd.DID,sl.ProductSID,sl.DLSid,sdlp.dlBillName as dlName,pw.ZFBZJ as [ZFB],sd.RcTotalAmount,dlm.JSFS,pw.Memo,pw.MemoO from SaleD sd left join SaleDLine sl on sd.sid=sl.DlBillID left join SaleDLPayment sdlp on sd.sid=sdlp.DlBillID left join Paymentway pw on pw.SDLNumber=sdlp.SDLNumber and sl.DLSid=pw.DlidID left join SaleDLPayment dlm on dlm.SDLNumber=pw.SDLNumber left join Salfile tc on pw.DueMAccount=tc.CaID where sd.RealOprDate between dateadd(day,datediff(day,0,@Start),0) and dateadd(day,datediff(day,0,@End),0) and sd.inum>0 and sl.CashingType<>4 and pw.PayType =2  and (pw.MemoO='对象不符' or pw.MemoO ='' or pw.MemoO is null) " + sdptype + @" 
))  as b group by b.sid,b.DLSid,b.DID,b.ProductSID,b.dlBillName,b.RcTotalAmount,b.JSFS,b.Memo,b.MemoO) as qb ON  bd.sid=qb.sid and bd.DLSid=qb.DLSid and bd.dlBillName=qb.dlBillName and bd.did=qb.did and bd.RcTotalAmount=qb.RcTotalAmount and bd.JSFS=qb.JSFS and bd.Memo=qb.Memo and bd.MemoO=qb.MemoO and e.ProductSID=qb.ProductSID

left join (
select b.sid,b.DLSid,b.ProductSID,b.DID,b.dlBillName,sum(WL) as WL,b.RcTotalAmount,b.JSFS,b.Memo,b.MemoO from (
(select  d.sid, d.dlName as dlBillName,d.DID,sl.ProductSID,sl.DLSid,sl.dlName,case when sl.CashingType=1 then 1 else 0 end as WL,sl.RcTotalAmount,sl.JSFS,sl.Memo,sl.MemoO from SaleD d left join SaleDLine sl on d.sid=sl.DlBillID left join (select DlBillID,DLSid from SaleDLPayment where DLSid!=0) dl on d.sid=dl.DlBillID and sl.DLSID=dl.DLSid where d.RealOprDate between dateadd(day,datediff(day,0,@Start),0) and dateadd(day,datediff(day,0,@End),0) and d.inum>0 and sl.CashingType=1 " + stype + scode + @"
) union all (select  sd.sid,dlm.dlBillName,sd.DID,sl.ProductSID,sl.DLSid,sdlp.dlBillName as dlName,pw.WXZJ as [WL],sd.RcTotalAmount,dlm.JSFS,pw.Memo,pw.MemoO from SaleD sd left join SaleDLine sl on sd.sid=sl.DlBillID left join SaleDLPayment sdlp on sd.sid=sdlp.DlBillID left join Paymentway pw on pw.SDLNumber=sdlp.SDLNumber and sl.DLSid=pw.DlidID left join SaleDLPayment dlm on dlm.SDLNumber=pw.SDLNumber left join Salfile tc on pw.DueMAccount=tc.CaID where sd.RealOprDate between dateadd(day,datediff(day,0,@Start),0) and dateadd(day,datediff(day,0,@End),0) and sd.inum>0 and sl.CashingType<>4 and pw.PayType =1  and (pw.MemoO='对象不符' or pw.MemoO ='' or pw.MemoO is null) " + sdptype + @"
)) as b group by b.sid,b.DLSid,b.DID,b.ProductSID,b.dlBillName,b.RcTotalAmount,b.JSFS,b.Memo,b.MemoO) as qbh ON  bd.sid=qbh.sid and bd.DLSid=qbh.DLSid and bd.dlBillName=qbh.dlBillName and bd.did=qbh.did and bd.RcTotalAmount=qbh.RcTotalAmount and bd.JSFS=qbh.JSFS and bd.Memo=qbh.Memo and bd.MemoO=qbh.MemoO and e.ProductSID=qbh.ProductSID
where d.Number is not null and (d.SaleClass like '%兑换' or d.SaleClass ='销售') " + sor;
            DbHelperSQL sqlhelper = new DbHelperSQLP(DBName);
            // A blank Start or End falls back to a far-past or far-future literal, so the date
            // range then covers everything. A blank stype, product or empname is bound as DBNull.
            SqlParameter[] parm = {
                                    new SqlParameter("@StartTime", (qsg.Start==null || qsg.Start=="" ? "1900-01-01" : qsg.Start)),
                                    new SqlParameter("@EndTime", (qsg.End==null|| qsg.End=="" ? "2999-12-31" : qsg.End)),
                                    new SqlParameter("@sid", (qsg.Sid==0 ||  qsg.Sid==null ? 0 : qsg.Sid)),
                                    new SqlParameter("@sType",qsg.stype!=null && qsg.stype!="" ? qsg.stype : DBNull.Value),
                                    new SqlParameter("@productid",qsg.product!=null && qsg.product!="" ? qsg.product : DBNull.Value),
                                    new SqlParameter("@DlSales",string.IsNullOrWhiteSpace(qsg.empname) == false ? qsg.empname : DBNull.Value),
                                    };
            // The IN-list parameters go after the fixed ones; their stypeIn or wartypeIn prefix
            // plus a number keeps their names apart from the fixed names.
            parm = parm.Concat(inParms).ToArray();
            // Every join is a LEFT JOIN off SaleD, so a sale with several lines, payment rows or
            // stall rows gives one result row per combination.
            DataSet ds = sqlhelper.Query(sql, parm);
            return ds.Tables[0];
        }
        //销售礼品兑换与销售礼品回费报表列表查询
        public override DataTable GetSaleGiftExchangeGiveBackReport(Query_SaleGiftExchangeGiveBackReport qsg,int pageSize, int page, ref int count, string DBName)
        {
            // Filter building here matches GetSaleGiftExchangeGiveBackReportDetails line for line;
            // the comments there explain how each fragment and parameter name is formed.
            string stype = "";
            string sor = "";
            string scode = "";
            string sdptype = "";
            List<SqlParameter> inParms = new List<SqlParameter>();
            if (!string.IsNullOrWhiteSpace(qsg.stype))
            {
                string stypeList = InListParameters(qsg.stype, "stypeIn", inParms);
                string[] s = new string[6];
                s[0] = stype;
                s[1] = " and d.stype in";
                s[2] = " (";
                s[3] = stypeList;
                s[4] = ")";
                s[5] = " ";
                stype = string.Concat(s);
                string[] s1 = new string[6];
                s1[0] = sdptype;
                s1[1] = " and bd.stype in";
                s1[2] = " (";
                s1[3] = stypeList;
                s1[4] = ")";
                s1[5] = " ";
                sdptype = string.Concat(s1);
            }
            if (qsg.scode == "1")
            {
                sor = sor + " and d.DlSales =@DlSales";
            }
            if (string.IsNullOrWhiteSpace(qsg.product))
                scode = scode + " and p.ProductSID is not null";
            if (!string.IsNullOrWhiteSpace(qsg.wartype))
            {
                string[] s2 = new string[6];
                s2[0] = scode;
                s2[1] = " and p.Wares1Type in";
                s2[2] = " (";
                s2[3] = InListParameters(qsg.wartype, "wartypeIn", inParms);
                s2[4] = ")";
                s2[5] = " ";
                scode = string.Concat(s2);
            }

            // The same report statement is wrapped as derived table a ending in WHERE 1 = 1, so
            // the ORDER BY and the paging clause can be appended after it.
            string sql = @"Declare @Start datetime,@End datetime,@Sid int,@Stype varchar(20),@ProductID varchar(36)
set @Start=@StartTime
set @End=@EndTime
set @Sid=@sid
set @Stype=Convert(varchar(20),@sType)
set @ProductID=Convert(varchar(36),@productid) 
select * 
From (
select d.Number as 当天综合销售单号,d.IniDate as 日期,d.Salenum as 发票号,case (case when d.SaleClass ='销售' then (case when  DlAccts is null then '' else convert(int, d.DlAccts) end) else (case when d.SaleClass like '%兑换' then  case when d.DlAccts is null then '' else convert(int, d.DlAccts) end else '' end) end) when 1 then '现金' when 2 then '银行卡' when 4 then '记账' when 8 then '转帐' when 16 then '折扣' when 32 then '收支入帐' when 64 then '快速记账' when 128 then '储值' when 256 then '票换' when 512 then '支票' when 1024 then '礼券' when 2048 then '积分' when 4096 then '赠送积分' when 8192 then '余额' when 16384 then '储值赠送' when 32768 then '优惠券' when 65536 then '座机支付宝' when 262144 then '支付宝' when 524288 then '微信' when 1048576 then '扫码终端机' when 131072 then 'API支付' else '' end as 支付方式,convert(decimal(18,2),f.XJJF) as 现金金额,convert(decimal(18,2),qbh.WL) as 微信金额,convert(decimal(18,2),qbh.ZFB) as 支付宝金额,convert(decimal(18,2),dl.recedebt) as 其他金额,d.Khmc as 门店名称,s.Name as 员工名称,c.NiName as 客户名称,st.Name as 单据类型,d.FacType as 摊位名,ysq.Name as 摊位类型,case when d.SaleClass like '%兑换' then '兑换' when isnull(Ckid,0)=0 then '卡退' else '转出' end as 是否兑换,case when Clientsid is not null and isnull(Ccid,0)>0 then '积分单' when Clientsid is not null and isnull(Ccid,0)=0 then '储值单' when Clientsid is not null and (Cbid is not null or Csid is not null) and isnull(Ccid,0)=0 then '手工兑换' else '' end as 是否积分,case when VIPuser is not null then '会员' when Clientsid is not null then '储值卡' when isnull(Ccid,0)>0 then '积分卡' else '' end as 会员属性,d.Memo1 as 门店备注,dl.DlBillName as 操作人,p.Number as 商品编号,p.Name as 商品名称,ipVI.viField02 as 商品条码,p.Production as 生产厂家,isnull(pc.Number+'  '+pc.Name,'') as 商品类别,p.Specif as 规格,p.Unit as 单位,case when dl.DlBillName is null then bd.Number else '' end as 单据编号,case when dl.DlBillName is null then bd.rgDate else '' end as 单据日期,case when dl.DlBillName is null then bd.JSFS else '' end as 结算方式,case when dl.DlBillName is null then convert(decimal(18,2),bd.XJZJ) else '' end as 现金金额,convert(decimal(18,2),dl.recedebt) as 其他金额,case when dl.DlBillName is null then bd.MemoO else '' end as 门店备注,case when d.Inum>0 then '正常' else '开单' end as 单据状态 
From SaleD d 
left join SalfileObj c on d.SaleCustom=c.NiCode COLLATE DATABASE_DEFAULT
left join Employee s on d.DlSales=s.Epid COLLATE DATABASE_DEFAULT
left join SaleType st on d.Stype=st.Caid COLLATE DATABASE_DEFAULT
left join ysalled ysd on ysd.Sid=d.did and isnull(ysd.Inum,0)>=0
left join Yshetingd ysid on ysid.did=ysd.Sid
left join Yshetinge yse on yse.Muid=ysid.Caid
left join Yshetingt ysq on yse.StaType=ysq.Caid
left join SaleDLPayment dl on d.Number=dl.SDLNumber and dl.SDLNumber!=''
Left Join SaleDLine e on d.Sid=DLSid and e.DLSID!=0
left join Product p on e.Comid=p.PID
left join ProductTypeSet pc on p.WaresType=pc.PCID 
left join(
select m.Sid,m.DLSid,m.RcTotalAmount,m.JSFS,dlm.did,sum(m.XJZJ) as XJZJ,m.Memo,m.MemoO,m.rgDate,m.Number from (select  sd.DID,sd.RealOprDate,sdl.dlBillName,sdlp.SDLNumber,sdlp.RcTotalAmount,pw.XJZJ,pw.JSFS,pw.Memo,pw.MemoO,sdl.DLSid,pw.Sid,pw.rgDate,pw.Number from salrgd sd left join salrgdDLine sdl on sd.sid=sdl.DlBillID left join salrgdDLPayment sdlp on sd.sid=sdlp.DlBillID left join  Paymentway pw on pw.SDLNumber=sdlp.SDLNumber) m left join SaleDLPayment dlm on m.dlBillName=dlm.dlBillName and dlm.SDLNumber!='' 
left join Salfile tc on dlm.Account=tc.CaID 
where tc.CaName='微信' and m.MemoO<>'对像不符' group by m.Sid,m.DLSid,m.RcTotalAmount,m.JSFS,dlm.did,m.Memo,m.MemoO,m.rgDate,m.Number
) as bd on d.sid=bd.sid and e.DLSID=bd.DLSid 
left join(
select b.sid,b.DLSid,b.ProductSID,b.DID,b.dlBillName,sum(xjjf) as xjjf,b.RcTotalAmount,b.JSFS,b.Memo,b.MemoO from (
(select  d.sid,d.dlName as dlBillName,d.DID,sl.ProductSID,sl.DLSid,sl.dlName,case when sl.CashingType=0 then 1 else 0 end as xjjf,sl.RcTotalAmount,sl.JSFS,sl.Memo,sl.MemoO from SaleD d left join SaleDLine sl on d.sid=sl.DlBillID left join (select DlBillID,DLSid from SaleDLPayment where DLSid!=0) dl on d.sid=dl.DlBillID and sl.DLSID=dl.DLSid where d.RealOprDate between dateadd(day,datediff(day,0,@Start),0) and dateadd(day,datediff(day,0,@End),0) and d.inum>0 and sl.CashingType in (0,48) " + stype + scode + @"
) union all (select  sd.sid,dlm.dlBillName,sd.DID,sl.ProductSID,sl.DLSid,sdlp.dlBillName as dlName,pw.XJZJ as xjjf,sd.RcTotalAmount,dlm.JSFS,pw.Memo,pw.MemoO from SaleD sd left join SaleDLine sl on sd.sid=sl.DlBillID left join SaleDLPayment sdlp on sd.sid=sdlp.DlBillID left join Paymentway pw on pw.SDLNumber=sdlp.SDLNumber and sl.DLSid=pw.DlidID left join SaleDLPayment dlm on dlm.SDLNumber=pw.SDLNumber left join Salfile tc on pw.DueMAccount=tc.CaID where sd.RealOprDate between dateadd(day,datediff(day,0,@Start),0) and dateadd(day,datediff(day,0,@End),0) and sd.inum>0 and sl.CashingType<>4 and pw.PayType in (0,48) and (pw.MemoO='对象不符' or pw.MemoO ='' or pw.MemoO is null) " + sdptype + @"
))  as b group by b.sid,b.DLSid,b.DID,b.ProductSID,b.dlBillName,b.RcTotalAmount,b.JSFS,b.Memo,b.MemoO) as f ON  bd.sid=f.sid and bd.DLSid=f.DLSid and bd.dlBillName=f.dlBillName and bd.did=f.did and bd.RcTotalAmount=f.RcTotalAmount and bd.JSFS=f.JSFS and bd.Memo=f.Memo and bd.MemoO=f.MemoO and e.ProductSID=f.ProductSID
left join (select * from IdentitProducts where IdentitUse=1) as ipVI on f.ProductSID = ipVI.IdentitID 

left join (
select b.sid,b.DLSid,b.ProductSID,b.DID,b.dlBillName,sum(ZFB) as ZFB,b.RcTotalAmount,b.JSFS,b.Memo,b.MemoO from (
(select  d.sid,d.dlName as dlBillName,d.DID,sl.ProductSID,sl.DLSid,sl.dlName,case when sl.CashingType=2 then 1 else 0 end as ZFB,sl.RcTotalAmount,sl.JSFS,sl.Memo,sl.MemoO from SaleD d left join SaleDLine sl on d.sid=sl.DlBillID left join (select DlBillID,DLSid from SaleDLPayment where DLSid!=0) dl on d.sid=dl.DlBillID and sl.DLSID=dl.DLSid where d.RealOprDate between dateadd(day,datediff(day,0,@Start),0) and dateadd(day,datediff(day,0,@End),0) and d.inum>0 and sl.CashingType=2 " + stype + scode + @"
) union all (select  sd.sid,dlm.dlBillName,sd.DID,sl.ProductSID,sl.DLSid,sdlp.dlBillName as dlName,pw.ZFBZJ as [ZFB],sd.RcTotalAmount,dlm.JSFS,pw.Memo,pw.MemoO from SaleD sd left join SaleDLine sl on sd.sid=sl.DlBillID left join SaleDLPayment sdlp on sd.sid=sdlp.DlBillID left join Paymentway pw on pw.SDLNumber=sdlp.SDLNumber and sl.DLSid=pw.DlidID left join SaleDLPayment dlm on dlm.SDLNumber=pw.SDLNumber left join Salfile tc on pw.DueMAccount=tc.CaID where sd.RealOprDate between dateadd(day,datediff(day,0,@Start),0) and dateadd(day,datediff(day,0,@End),0) and sd.inum>0 and sl.CashingType<>4 and pw.PayType =2 and (pw.MemoO='对象不符' or pw.MemoO ='' or pw.MemoO is null) " + sdptype + @" 
))  as b group by b.sid,b.DLSid,b.DID,b.ProductSID,b.dlBillName,b.RcTotalAmount,b.JSFS,b.Memo,b.MemoO) as qb ON  bd.sid=qb.sid and bd.DLSid=qb.DLSid and bd.dlBillName=qb.dlBillName and bd.did=qb.did and bd.RcTotalAmount=qb.RcTotalAmount and bd.JSFS=qb.JSFS and bd.Memo=qb.Memo and bd.MemoO=qb.MemoO and e.ProductSID=qb.ProductSID

left join (
select b.sid,b.DLSid,b.ProductSID,b.DID,b.dlBillName,sum(WL) as WL,b.RcTotalAmount,b.JSFS,b.Memo,b.MemoO from (
(select  d.sid, d.dlName as dlBillName,d.DID,sl.ProductSID,sl.DLSid,sl.dlName,case when sl.CashingType=1 then 1 else 0 end as WL,sl.RcTotalAmount,sl.JSFS,sl.Memo,sl.MemoO from SaleD d left join SaleDLine sl on d.sid=sl.DlBillID left join (select DlBillID,DLSid from SaleDLPayment where DLSid!=0) dl on d.sid=dl.DlBillID and sl.DLSID=dl.DLSid where d.RealOprDate between dateadd(day,datediff(day,0,@Start),0) and dateadd(day,datediff(day,0,@End),0) and d.inum>0 and sl.CashingType=1 " + stype + scode + @"
) union all (select  sd.sid,dlm.dlBillName,sd.DID,sl.ProductSID,sl.DLSid,sdlp.dlBillName as dlName,pw.WXZJ as [WL],sd.RcTotalAmount,dlm.JSFS,pw.Memo,pw.MemoO from SaleD sd left join SaleDLine sl on sd.sid=sl.DlBillID left join SaleDLPayment sdlp on sd.sid=sdlp.DlBillID left join Paymentway pw on pw.SDLNumber=sdlp.SDLNumber and sl.DLSid=pw.DlidID left join SaleDLPayment dlm on dlm.SDLNumber=pw.SDLNumber left join Salfile tc on pw.DueMAccount=tc.CaID where sd.RealOprDate between dateadd(day,datediff(day,0,@Start),0) and dateadd(day,datediff(day,0,@End),0) and sd.inum>0 and sl.CashingType<>4 and pw.PayType =1  and (pw.MemoO='对象不符' or pw.MemoO ='' or pw.MemoO is null) " + sdptype + @"
)) as b group by b.sid,b.DLSid,b.DID,b.ProductSID,b.dlBillName,b.RcTotalAmount,b.JSFS,b.Memo,b.MemoO) as qbh ON  bd.sid=qbh.sid and bd.DLSid=qbh.DLSid and bd.dlBillName=qbh.dlBillName and bd.did=qbh.did and bd.RcTotalAmount=qbh.RcTotalAmount and bd.JSFS=qbh.JSFS and bd.Memo=qbh.Memo and bd.MemoO=qbh.MemoO and e.ProductSID=qbh.ProductSID
where d.Number is not null and (d.SaleClass like '%兑换' or d.SaleClass ='销售') " + sor+@" ) as a WHERE 1 = 1";
            DbHelperSQL sqlhelper = new DbHelperSQLP(DBName);
            // Unpaged form, used only to count the matching rows.
            string sql1 = sql + " order by 日期 desc,当天综合销售单号 desc";
            // OFFSET skips (page - 1) * pageSize rows: page 3 with pageSize 20 skips 40 rows and
            // fetches rows 41 to 60. SQL Server rejects a negative OFFSET and a FETCH count below
            // one, so page and pageSize must each be 1 or more.
            string sql2 = sql + @" order by 日期 desc,当天综合销售单号 desc OFFSET (@page - 1) * @pageSize ROW FETCH  NEXT  @pageSize ROWS only";
            // @page and @pageSize are bound for both executions, though only the paged statement
            // uses them.
            SqlParameter[] parm = {
                                    new SqlParameter("@StartTime", (qsg.Start==null || qsg.Start=="" ? "1900-01-01" : qsg.Start)),
                                    new SqlParameter("@EndTime", (qsg.End==null|| qsg.End=="" ? "2999-12-31" : qsg.End)),
                                    new SqlParameter("@sid", (qsg.Sid==0 ||  qsg.Sid==null ? 0 : qsg.Sid)),
                                    new SqlParameter("@sType",qsg.stype!=null && qsg.stype!="" ? qsg.stype : DBNull.Value),
                                    new SqlParameter("@productid",qsg.product!=null && qsg.product!="" ? qsg.product : DBNull.Value),
                                    new SqlParameter("@DlSales",string.IsNullOrWhiteSpace(qsg.empname) == false ? qsg.empname : DBNull.Value),
                                    new SqlParameter("@page", page),
                                    new SqlParameter("@pageSize", pageSize)
                                    };
            // The merged array is shared by the count query and the page query below.
            parm = parm.Concat(inParms).ToArray();
            // The count query gets clones so the original parameter objects stay free for the page
            // query; ADO.NET refuses a SqlParameter already held by another command's collection.
            // count receives the full number of matching rows, fetched and counted on the client
            // rather than with COUNT(*).
            count = sqlhelper.Query(sql1, parm.Select(p => (SqlParameter)((ICloneable)p).Clone()).ToArray()).Tables[0].Rows.Count;
            DataSet ds = sqlhelper.Query(sql2, parm);
            return ds.Tables[0];
        }

        /// <summary>
        /// Turns a comma-separated list into named parameters appended to parms, and returns their
        /// names joined by commas for use inside IN ( ). Names use the prefix plus parms.Count at
        /// the moment of adding, so they stay unique across calls that share one list.
        /// </summary>
        private static string InListParameters(string values, string prefix, List<SqlParameter> parms)
        {
            List<string> names = new List<string>();
            // RemoveEmptyEntries drops the empty pieces between adjacent commas but not
            // whitespace-only ones; those become empty after Trim and are dropped below.
            foreach (string item in values.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string v = item.Trim();
                // An entry wrapped in single quotes loses them and has doubled quotes undone: the
                // input 'a''b', c yields the values a'b and c.
                if (v.Length >= 2 && v[0] == '\'' && v[v.Length - 1] == '\'')
                    v = v.Substring(1, v.Length - 2).Replace("''", "'");
                // Entries that end up empty, including a bare '' pair, get no parameter.
                if (v.Length == 0)
                    continue;
                // With an empty list and prefix stypeIn, the first name is @stypeIn0 and the next
                // is @stypeIn1.
                string name = "@" + prefix + parms.Count;
                parms.Add(new SqlParameter(name, v));
                names.Add(name);
            }
            // With no usable entries this returns an empty string and adds nothing to parms.
            return string.Join(",", names);
        }

        //查询销售单商品
        public override DataTable GetPtypeSelect(string DBName)
        {
            DbHelperSQL sqlhelper = new DbHelperSQLP(DBName);
            // The comma join acts as an inner join, so only products whose WaresType matches a
            // ProductTypeSet PCID are returned. Rows are ordered by the category's displayindex;
            // the query sets no order among products of the same category.
            string sql = @"select WaresType,p.ProductSID,p.Number,IsSerial,Wares1Type,BarCode,p.Name,IsBatch,FixedCost from ProductTypeSet t,Product p where t.PCID=p.WaresType
 order by t.displayindex";

            DataSet ds = sqlhelper.Query(sql);
            return ds.Tables[0];
        }

        //彩票类型下拉选
        public override DataTable GetBelrator_LotteryTicketType(int pageSize, int page,string ticketType, string DBName)
        {
            DbHelperSQL sqlhelper = new DbHelperSQLP(DBName);
            // Pages by exclusion: it returns the first pageSize rows by displayindex whose Wsid is
            // not among the first N rows, where N = (page - 1) * pageSize, plus one unless
            // ticketType is "true". With pageSize 10 and page 2, "true" skips 10 rows and returns
            // rows 11 to 20, while any other value skips 11 rows and returns rows 12 to 21. On
            // page 1 a value other than "true" leaves out the first row. Both numbers are integers
            // and are concatenated into the text rather than bound.
            string sql = @"select top " + pageSize + @" Wsid as Id,Name,Price,IsTicket,Other,displayindex from Belrator_LotteryTicketType (nolock) where Wsid not in(select Top " + ((page - 1) * pageSize + (ticketType=="true" ? 0 : 1)) + @" Wsid from Belrator_LotteryTicketType (nolock) order by displayindex) order by displayindex ";
            DataSet ds = sqlhelper.Query(sql);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Rewrites Price as text without trailing zeros or a trailing point, so 12.50
                // becomes 12.5 and 8.00 becomes 8.
                dr["Price"] = dr["Price"].ToString().TrimEnd('0').TrimEnd('.');
            }
            return ds.Tables[0];
        }

        public override DataTable GetCollectionAccount(string TypeID, string DBName)
        {
            string type = "";
            // The TypeID condition is added only when TypeID is not blank.
            if (!string.IsNullOrWhiteSpace(TypeID))
            {
                type = type + " and TypeID =@TypeID";
            }

            // Lists salfile rows with FLAGM19 = 0 as CANAME and DisplayIndex; the query sets no
            // row order.
            string sql = @"select CANAME,DisplayIndex from salfile A2 where A2.FLAGM19=0 " + type;
            DbHelperSQL sqlhelper = new DbHelperSQLP(DBName);
            // @TypeID is always bound, with null turned into an empty string; when TypeID is blank
            // the statement does not reference it.
            SqlParameter[] parm = { new SqlParameter("@TypeID", TypeID ?? "") };
            DataSet ds = sqlhelper.Query(sql, parm);
            return ds.Tables[0];
        }
    }
}
