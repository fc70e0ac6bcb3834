/*
 * Reads and writes next-purchase giveaway promotions in the database that DBName selects through
 * DBCon.GetDBHelper. GetPromoGive builds one filter string from its optional arguments, fills
 * counts from a grouped count query, and then returns one page of the same grouped rows.
 * SetPtypeqty changes the give quantity on the rule rows linked to a bill. AddSavePromoGive
 * inserts one assPromoBusinessForIT row. EditSavePromoGive sends one multi-statement batch that
 * updates or inserts rows in assPromoBusinessForIT, tcPromoTypeProp and
 * assPromoITForRuleSaleForIT, keyed by the bill number. Argument values are spliced into the SQL
 * text by string formatting, mostly after passing through SqlEscape.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DBUtility;
using System.Security.Cryptography;
using System.Web.Security;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        #region 下次消费活动赠送
        /// <summary>
        /// 下次消费活动赠送
        /// </summary>
        public override DataTable GetPromoGive(string ptypeId, string strDateLD, string endDateLD, string strDateCX, string endDateCX, string saleitemid,
            string promoName, int pageSize, int page, ref int counts, string DBName)
        {
            // Starts empty, so with no filters both queries keep only their fixed conditions. Each
            // non-empty argument appends an " and ..." clause, which fits after the "where 1=1
            // ..." prefix.
            string strWhere = string.Empty;
            if (!string.IsNullOrEmpty(ptypeId))
            {
                strWhere += " and P.PromoTypeID='" + SqlEscape(ptypeId) + "'  ";
            }
            if (!string.IsNullOrEmpty(strDateLD))
            {
                // Both start-date bounds are strict comparisons on quoted text, so a start equal
                // to strDateLD or to endDateLD is left out.
                strWhere += " and PB.PromoRequestDateStart >'" + SqlEscape(strDateLD) + "'";
            }
            if (!string.IsNullOrEmpty(endDateLD))
            {
                strWhere += "  and PB.PromoRequestDateStart <'" + SqlEscape(endDateLD) + "'";
            }
            if (!string.IsNullOrEmpty(strDateCX))
            {
                // The end-date bounds are exclusive in the same way, and they combine with the
                // start-date bounds when both pairs are given.
                strWhere += " and PB.PromoRequestDateEnd >'" + SqlEscape(strDateCX) + "'";
            }
            if (!string.IsNullOrEmpty(endDateCX))
            {
                strWhere += " and PB.PromoRequestDateEnd <'" + SqlEscape(endDateCX) + "'";
            }
            if (!string.IsNullOrEmpty(saleitemid))
            {
                strWhere += " and F.SaleItemID='" + SqlEscape(saleitemid) + "'";
            }
            if (!string.IsNullOrEmpty(promoName))
            {
                // An exact name match, not a pattern, so a partial name returns nothing.
                strWhere += " and PB.PromoName ='" + SqlEscape(promoName) + "'";
            }
            // Paging uses OFFSET/FETCH, so it needs page >= 1. For example, page 3 with pageSize
            // 20 skips (3-1)*20 = 40 rows and returns rows 41 to 60. Because '' <> '' is always
            // false, the case expression yields P.PromoTypeID itself, so that test only drops rows
            // where it is null. The WHERE tests on B, RC, F and IT drop rows where those left
            // joins found nothing. GROUP BY collapses duplicate rows produced by the joins.
            String sqlSel = String.Format(@"
select B.PromoID,F.SaleItemID,IT.ItemNo,IT.ItemFullName,PB.PromoRequestDateStart,PB.PromoRequestDateEnd,F.SumPromoSaleQty,F.SumPromoMoney,
F.PromoDiscount,F.Remark   
from tsPromoBill PB left join tsPromoBillBusiness B on B.PromoBillNID =PB.PromoBillNID 
left join tsPromoBillReceiveNum RC on RC.PromoBillNID=PB.PromoBillNID  
left join assPromoBusinessForIT FI on FI.PromoBillNumberID=PB.PromoBillNumberID
left join tcPromoTypeProp P on P.PromoRequestTypeUUID=PB.PromoRequestTypeUUID
left join tcPromoTypeProp PT on PT.PromoTypeID=P.PromoTypeID
left join assPromoITForRuleSaleForIT F on F.PromoRequestTypeUUID=PT.PromoRequestTypeUUID
left join tsItem IT on IT.ItemNID=F.SaleItemNID
where 1=1 and P.PromoType=7   and P.PromoTypeID=(case when ''<>'' then '' else P.PromoTypeID end)  
{0} and IT.ItemClassID like '02%' and B.ExeState=3 and RC.StateFlag=1 and F.PromoRequestTypeUUID=FI.PromoRequestTypeUUID
and PB.PromoCategory='2' and F.PGiveQty>0
group by B.PromoID,F.SaleItemID,IT.ItemNo,IT.ItemFullName,PB.PromoRequestDateStart,PB.PromoRequestDateEnd,F.SumPromoSaleQty,F.SumPromoMoney,
F.PromoDiscount,F.Remark order by PB.PromoRequestDateStart offset ({1}-1)*{2} rows fetch next {2} rows only", strWhere, page, pageSize);

            #region 获取记录总数
            // Repeats the FROM, WHERE and GROUP BY of sqlSel without ordering or paging, so counts
            // is the number of groups across all pages. Both queries must be edited together, or
            // counts will no longer match the rows being paged.
            string sqlCount = string.Format(@"select count(*) from (select B.PromoID,F.SaleItemID,IT.ItemNo,IT.ItemFullName,
PB.PromoRequestDateStart,PB.PromoRequestDateEnd,F.SumPromoSaleQty,F.SumPromoMoney,
F.PromoDiscount,F.Remark   
from tsPromoBill PB left join tsPromoBillBusiness B on B.PromoBillNID =PB.PromoBillNID 
left join tsPromoBillReceiveNum RC on RC.PromoBillNID=PB.PromoBillNID  
left join assPromoBusinessForIT FI on FI.PromoBillNumberID=PB.PromoBillNumberID
left join tcPromoTypeProp P on P.PromoRequestTypeUUID=PB.PromoRequestTypeUUID
left join tcPromoTypeProp PT on PT.PromoTypeID=P.PromoTypeID
left join assPromoITForRuleSaleForIT F on F.PromoRequestTypeUUID=PT.PromoRequestTypeUUID
left join tsItem IT on IT.ItemNID=F.SaleItemNID
where 1=1 and P.PromoType=7   and P.PromoTypeID=(case when ''<>'' then '' else P.PromoTypeID end)  
{0} and IT.ItemClassID like '02%' and B.ExeState=3 and RC.StateFlag=1 and F.PromoRequestTypeUUID=FI.PromoRequestTypeUUID
and PB.PromoCategory='2' and F.PGiveQty>0
group by B.PromoID,F.SaleItemID,IT.ItemNo,IT.ItemFullName,PB.PromoRequestDateStart,PB.PromoRequestDateEnd,F.SumPromoSaleQty,F.SumPromoMoney,
F.PromoDiscount,F.Remark) T", strWhere);
            // The cast expects the scalar to be a boxed int, which count(*) returns on SQL Server.
            // The count runs before the page query, as a separate round trip.
            counts = (int)DBCon.GetDBHelper(DBName).ExecuteScalar(sqlCount);
            #endregion
            // Only the first table of the returned DataSet is used, since the query produces a
            // single result set.
            return DBCon.GetDBHelper(DBName).Query(sqlSel).Tables[0];
        }
        #endregion

        #region 调整赠送数量
        /// <summary>
        /// 调整赠送数量
        /// </summary>
        public override bool SetPtypeqty(string pqty, string billNumberID, string DBName)
        {
            // Every rule row whose PromoRequestTypeUUID belongs to the bill gets the same
            // quantity. pqty is written as a quoted literal, so the database converts it to the
            // column type.
            string sqlupdate = string.Format(@"update assPromoITForRuleSaleForIT set PGiveQty='{0}'
where PromoRequestTypeUUID IN (select PromoRequestTypeUUID from assPromoBusinessForIT where PromoBillNumberID='{1}')", SqlEscape(pqty), SqlEscape(billNumberID));
            // Returns false when the bill has no linked rule rows, because then zero rows are
            // updated.
            return DBCon.GetDBHelper(DBName).ExecuteSql(sqlupdate) > 0;
        }
        #endregion

        #region 添加保存下次消费赠送活动规则
        /// <summary>
        /// 添加保存下次消费赠送活动规则
        /// </summary>
        public override bool AddSavePromoGive(string check, string pmStartDate, string pmEndDate, string strdatename, string enddatename,
string saleitem, string txtbfullname, string rsRemark, string billNid, string billnumberId, string loginid, string DBName, string sumqty,
 string giveqty, string billType, string TypeUseruuID)
        {
            var UpdSql1 = lcUpdSql(billnumberId, DBName, billType, TypeUseruuID);
            var UpdSql2 = lcUpdSql2(billnumberId, DBName, billType, TypeUseruuID);
            var UpdSql3 = lcUpdSql3(billnumberId, DBName, billType, TypeUseruuID);
            var UpdSql4 = lcUpdSql4(billnumberId, DBName, billType, TypeUseruuID);
            var str1 = check;
            // The piece count is str2.Length. For example, "a,b,c" gives 3 and "" gives 1, because
            // Split returns one empty element; a null check throws here.
            var str2 = str1.Split(new char[] { ',' });
            // Because isnull(max(autoid),0)+1 is an aggregate with no GROUP BY, the select yields
            // exactly one row even on an empty table. That row gets AutoID one past the current
            // maximum, or 1 when the table is empty. The date and time parts come from two
            // separate DBCon.GetDate calls.
            String sqlInsert = String.Format(@"
insert into  assPromoBusinessForIT(AutoID,BillCode,BillCreateUserUUID,BillCreateTime,PromoBillNumberID ,PromoRequestTypeUUID,PromoRequestDateStart ,PromoRequestDateEnd,
SaleItemUUID,PromoGiveChk,PromoGiveName ,PromoBusinessDateStart,PromoBusinessDateEnd,PromoMemberType,
BillComment ,SumPromoSaleQty,SumPromoMoney,AutoRenew,IsAttend,Flag)
select isnull(max(autoid),0)+1,'PRG{22}',(case when '' <>'' then '' else  '{6}' end),(case when '' <>'' then '' else '{7}' end),'{8}', '{2}','{0}','{1}',
'{3}','{4}','{5}','',(case when '' <>'' then '' else '{10}' end),'',
'{9}','{11}','{12}','{13}','{14}',0,0 from assPromoBusinessForIT ", SqlEscape(billnumberId), SqlEscape(billNid), SqlEscape(txtbfullname),
SqlEscape(loginid), DBCon.GetDate().ToString("yyyy-MM-dd"), SqlEscape(pmStartDate), SqlEscape(pmEndDate), str2.Length, SqlEscape(check),
SqlEscape(strdatename), SqlEscape(enddatename), lcBillCode(billnumberId, DBName, billType, TypeUseruuID).ToString(), SqlEscape(rsRemark),
DBCon.GetDate().ToString("HH:mm:ss"), SqlEscape(sumqty), SqlEscape(saleitem), SqlEscape(giveqty));
            // True when the database reports at least one inserted row.
            return DBCon.GetDBHelper(DBName).ExecuteSql(sqlInsert) > 0;
        }
        #endregion

        #region 修改保存下次消费赠送活动规则
        /// <summary>
        /// 修改保存下次消费赠送活动规则
        /// </summary>
        public override bool EditSavePromoGive(string check, string pmStartDate, string pmEndDate, string strdatename, string enddatename,
  string saleitem, string txtbfullname, string rsRemark, string billNid,
   string billnumberId, string loginid, string DBName, string sumqty, string giveqty, string billType, string TypeUseruuID)
        {
            string cxsp = string.Format(@"select count(*)+1 from assPromoBusinessForIT  where PromoBillNumberID='{0}'",
            SqlEscape(billnumberId));
            var a = DBCon.GetDBHelper(DBName).ExecuteSql(cxsp);
            var UpdSql1 = lcUpdSql(billnumberId, DBName, billType, TypeUseruuID);
            var UpdSql2 = lcUpdSql2(billnumberId, DBName, billType, TypeUseruuID);
            var UpdSql3 = lcUpdSql3(billnumberId, DBName, billType, TypeUseruuID);
            var UpdSql4 = lcUpdSql4(billnumberId, DBName, billType, TypeUseruuID);
            var str1 = check;
            var str2 = str1.Split(new char[] { ',' });
            // Read once, so the "PRG" bill-code prefix in the batch uses a single date. That date
            // text is concatenated into the format string itself, so it also passes through
            // String.Format.
            DateTime time = DBCon.GetDate();
            // The statements run in order. First the business row is updated. The later statements
            // find its PromoRequestTypeUUID through subqueries on PromoBillNumberID, so the
            // business row is what links the three tables. Each "if exists ... WITH(HOLDLOCK)"
            // applies serializable locking to its existence check and then either updates or
            // inserts. New rows take MAX(autoid)+1 from their own table. Because '' <> '' is
            // false, every case expression reduces to its else value. The rule-row update is also
            // limited to rows whose PromoGiveChk matches.
            String sqlInsert = String.Format(@"
update assPromoBusinessForIT
set 
BillModifyUserUUID={1},
BillModifyTime = GETDATE(),
SaleItemUUID = '{14}',
PromoGiveChk = '{6}',
PromoGiveName = '{7}' ,
PromoBusinessDateStart = '{2}' ,
PromoBusinessDateEnd = '{3}' ,
PromoMemberType =(case when '' <>'' then '' else '{11}' end),
BillComment = '{8}' ,
SumPromoSaleQty ={9},
SumPromoMoney = {15},
AutoRenew = {10},
IsAttend = {17},
Flag = 0
where PromoBillNumberID = '{0}' 
update assPromoITForRuleSaleForIT
set 
BillModifyUserUUID =(case when '' <>'' then '' else  '{1}' end),
BillModifyTime =( case when '' <>'' then '' else '' end),

PromoGiveName = '{7}' ,
SaleItemNID = {13},
RequestCompNumID = '56',
PGiveQty = {16}
where PromoRequestTypeUUID in (select PromoRequestTypeUUID from assPromoBusinessForIT where PromoBillNumberID = '{0}') 
and PromoGiveChk='{6}'
if exists(select 1 from assPromoBusinessForIT WITH(HOLDLOCK) where PromoBillNumberID='{0}')
begin
update assPromoBusinessForIT 
set BillCode='{5}',BillCreateUserUUID={1},BillCreateTime=GETDATE()
,PromoRequestDateStart = '{2}' ,PromoRequestDateEnd = '{3}' 
,PromoBusinessDateStart = '{2}',PromoBusinessDateEnd = '{3}' 
,PromoGiveChk='{6}',PromoGiveName = '{7}' 
,SaleItemUUID = '{14}',BillComment = '{8}'   
,SumPromoSaleQty ={9},AutoRenew = {10},PromoMemberType ={11},IsAttend = {17}
,SumPromoMoney ={15},Checkflag=0
where PromoBillNumberID='{0}'       
end 
else
begin    
   insert into assPromoBusinessForIT ( AutoID, BillCode,BillCreateUserUUID, BillCreateTime, BillModifyUserUUID, BillModifyTime, BillAuditState, PromoBillNumberID,PromoRequestTypeUUID ,PromoRequestDateStart,PromoRequestDateEnd,PromoBusinessDateStart,PromoBusinessDateEnd
,ApprovePromoIDAU,SaleItemUUID,PromoGiveChk ,PromoGiveName ,PromoMemberType ,IsAttend,BillComment,SumPromoSaleQty ,SumPromoMoney,Flag )
select MAX(autoid)+1,'PRG" + time.ToString("yyyy-MM-dd") + @"{20}',{1},'{12}',{1},'{12}',0,'{0}','{22}','{2}','{3}','{2}','{3}'
,'',{14},'{6}','{7}',{11},{17},'{8}',{9},{15},0
from assPromoBusinessForIT
end	
update tcPromoTypeProp
set 
BillModifyUserUUID={1},
BillModifyTime = GETDATE(),
PromoType = 7,
PromoCategory = 2,
PromoStrTime = '',
PromoEndTime = '',
PromoProper = 1,
PromoRequestDateStart = '{2}' ,
PromoRequestDateEnd = '{3}' ,
AccountingMode = 0 ,
PromoQualiBranchTypeUUID = '' ,
PromoQualiBranchTypeNumberID = '' ,
PromoQualiAreaTypeUUID = '' ,
PromoQualiAreaTypeNumberID = '' ,
PromoRequestPrintStoreLevel = 0,
Flag = 0,
PromoTypeID = '',
PromoTypeName ='{7}'
where PromoRequestTypeUUID in (
select PromoRequestTypeUUID from assPromoBusinessForIT where PromoBillNumberID = '{0}' )
if exists(select 1 from tcPromoTypeProp WITH(HOLDLOCK) where PromoRequestTypeUUID in(select PromoRequestTypeUUID from assPromoBusinessForIT WITH(HOLDLOCK) where PromoBillNumberID='{0}') )
begin
update tcPromoTypeProp 
set PromoRequestDateStart = '{2}',PromoRequestDateEnd = '{3}',PromoType ='7'
,PromoCategory ='2',PromoStrTime ='',PromoEndTime =''
,PromoQualiBranchTypeUUID ='',PromoQualiBranchTypeNumberID=''
,PromoQualiAreaTypeUUID ='',PromoQualiAreaTypeNumberID =''
,PromoRequestPrintStoreLevel =0,PromoTypeName ='{7}' 
where PromoRequestTypeUUID in(select PromoRequestTypeUUID from assPromoBusinessForIT where PromoBillNumberID='{0}') 
end
else
begin
insert into tcPromoTypeProp(AutoID,PromoTypeID,PromoTypeName,PromoType,PromoCategory,PromoRequestDateStart,PromoRequestDateEnd,PromoQualiBranchTypeUUID,PromoQualiBranchTypeNumberID,
PromoQualiAreaTypeUUID,PromoQualiAreaTypeNumberID,PromoRequestPrintStoreLevel,BillCreateUserUUID,BillCreateTime,BillModifyUserUUID,BillModifyTime,
strcommand,strparameter,strlink,PromoRequestTypeUUID,PromoProper)
select MAX(autoid)+1,'{19}','{7}',7,2,'{2}','{3}','','','','',0,{1},'{12}',{1},'{12}','P_RuleType0004','','',(case when '' <>'' then '' else (select PromoRequestTypeUUID from assPromoBusinessForIT where PromoBillNumberID = '{0}') end),0 
from tcPromoTypeProp
end
if exists(select 1 from assPromoITForRuleSaleForIT WITH(HOLDLOCK) where PromoRequestTypeUUID in (select PromoRequestTypeUUID from assPromoBusinessForIT where PromoBillNumberID = '{0}'))
begin
update assPromoITForRuleSaleForIT
set SaleItemNID = {13},PGiveQty = {16}
,BillModifyUserUUID= {1},BillModifyTime = GETDATE()
where PromoRequestTypeUUID in (select PromoRequestTypeUUID from assPromoBusinessForIT where PromoBillNumberID = '{0}') and PromoGiveChk='{6}'
end
else
begin
insert into assPromoITForRuleSaleForIT (AutoID,PromoRequestTypeUUID,PromoRequestCompTitleUUID,PromoGiveChk,PromoGiveName,SaleItemNID,RequestCompNumID,PGiveQty,PlusDecreaseType,BillCreateUserUUID,BillCreateTime,FunctionTypeID)
select MAX(autoid)+1,(select PromoRequestTypeUUID from assPromoBusinessForIT where PromoBillNumberID = '{0}'),'',1,'{7}',{13},56,{16},0,{1},'{12}',(case when '' <>'' then '' else -2  end)
from assPromoITForRuleSaleForIT
where PromoRequestTypeUUID in (select PromoRequestTypeUUID from assPromoBusinessForIT where PromoBillNumberID = '{0}')
end ", SqlEscape(txtbfullname), check, str2.Length, SqlEscape(pmStartDate), SqlEscape(pmEndDate), SqlEscape(strdatename),
SqlEscape(enddatename), SqlEscape(rsRemark), lcBillCode(billnumberId, DBName, billType, TypeUseruuID).ToString(), SqlEscape(billnumberId),
SqlEscape(sumqty), SqlEscape(saleitem), SqlEscape(giveqty));
            // Returns true when ExecuteSql reports a positive affected-row count for the whole
            // batch.
            return DBCon.GetDBHelper(DBName).ExecuteSql(sqlInsert) > 0;
        }
        #endregion

    }
}
