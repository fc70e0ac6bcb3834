/*
 * Builds and runs SQL Server batches for delivery sign-off screens, against the database that
 * DBConnUtil.GetDBList picks from the given name. It lists bill lines awaiting sign-off, reports a
 * completion ratio, reads the latest delivered total and sums sales for a customer over a period.
 * Each caller value placed in the SQL text goes through EscapeSqlValue first. Table results come
 * from DbHelperSQL.Query and single string results from DBUtilityComm.GetDBmapping. The photo and
 * customer-selection overrides throw NotSupportedException.
 */
using Model;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 物流签收接口（查询需要签收的信息）
        /// </summary>
        public override DataTable GetLinesPtypeBySome(string DbName, string line, string loginUser, string submitDate)
        {
            StringBuilder sbSql = new StringBuilder();
            // With no line given, bills are chosen by date text: left(Indate,10) is compared with
            // submitDate as strings, so submitDate must use the same 10-character form as the
            // stored value.
            if (string.IsNullOrEmpty(line))
            {
                sbSql.Append(@"
declare @startDate datetime,@tthStartDate datetime");
                // The temp tables are dropped if they already exist in the session, because SELECT
                // INTO fails when its target table is already there.
                sbSql.Append(@"
IF OBJECT_ID(N'tempdb..#temp') IS NOT NULL
DROP TABLE #temp");
                sbSql.Append(@"
IF OBJECT_ID(N'tempdb..#temp2') IS NOT NULL
DROP TABLE #temp2");
                // #temp holds this user's stock-delivery bills for the submit date that have
                // Etag=0.
                sbSql.Append(@"
select BillId into #temp from dbo.BillMager_new where usercode='" + EscapeSqlValue(loginUser) + @"' and typecode='GOODS_DELIVERY_STOCK' and left(Indate,10)='" + EscapeSqlValue(submitDate) + @"' and Etag=0");
                // #temp2 widens the set. It adds bills whose products have a ParentId equal to a
                // product on a #temp bill, plus the #temp bills themselves, and DISTINCT removes
                // the repeats that UNION ALL keeps.
                sbSql.Append(@"
select distinct c.BillId into #temp2 from (
select BillId from dbo.BillDtl where PtypeId in(
SELECT PTypeId FROM dbo.PType where ParentId IN(select distinct ptypeid from dbo.BillDtl where  BillId in (select billid from #temp))
)
union all SELECT BillId FROM  dbo.BillMager_new c where BillId in (select billid from #temp)) c");
                // Only bills that are in #temp and have a line with qty<=0 are dropped. Bills
                // added through the parent-product expansion are not checked here.
                sbSql.Append(@"
where c.BillId not in 
(
SELECT DISTINCT billid FROM BillDtl where qty<=0
and BillId in (select billid from #temp)
)");
                // The AType join matches on either AtypeNum or PTypeId=AtypeId, so one detail row
                // can pair with several AType rows. DISTINCT only removes rows that are fully
                // identical. days counts from now to expiry, so expiry three days ahead gives 3
                // and a past expiry gives a negative value.
                sbSql.Append(@"
select DISTINCT d.BillMgrId,d.AtypeId,F.FullName,d.PTypeId,G.PName,d.Qty,d.UsePrice,d.ExpiryDate,d.BatchNo,E.UserName,D.BillID,
D.Remark,A.BtypeID,A.KindNum,datediff(day,getdate(),d.expirydate) days from BillMaster_New A WITH(NOLOCK)
INNER JOIN BType c WITH(NOLOCK) ON C.BTypeID=A.BTypeID
INNER JOIN BillDtl d WITH(NOLOCK) ON d.UserCode=A.UserCode AND d.BillID=A.BillID
INNER JOIN (select DISTINCT PTypeID,PName from GoodsDate with(nolock)) G ON G.PTypeID=d.PTypeId
INNER JOIN (select DISTINCT UserName,UserCode from UserInfo with (nolock)) E ON E.UserCode=A.UserCode
INNER join (select DISTINCT AtypeId,FullName,AtypeNum,ParentID from AType with (nolock)) F ON F.AtypeNum=d.AtypeNum or d.PTypeId=F.AtypeId
WHERE A.BillID In(select BillId from #temp2)
and left(A.Indate,10)='" + EscapeSqlValue(submitDate) + @"' and A.UserCode='" + EscapeSqlValue(loginUser) + @"'");
                // Master rows and detail rows must both have been added after a fixed cutoff.
                sbSql.Append(@"
and A.AddTime>'2019-12-24 10:36'");
                sbSql.Append(@"
and d.AddTime>'2019-12-24 10:36'");
            }
            else
            {
                sbSql.Clear();
                sbSql.Append(@"
declare @startDate datetime");
                sbSql.Append(@"
set @startDate=null");
                // convert(date,getdate()) strips the time part, so a call at 15:30 sets @startDate
                // to midnight of that day. The line branch therefore only sees bills added today.
                sbSql.Append(@"
if(@startDate is null)
	set @startDate=convert(datetime,convert(date,getdate()))");
                sbSql.Append(@"
IF OBJECT_ID(N'tempdb..#temp') IS NOT NULL
DROP TABLE #temp");
                sbSql.Append(@"
IF OBJECT_ID(N'tempdb..#temp2') IS NOT NULL
DROP TABLE #temp2");
                // Bills that already have a detail line with the 物流签收 remark for this user are
                // left out, so a bill drops off the list once it has been signed.
                sbSql.Append(@"
select BillId into #temp from dbo.BillMager_new where filid='" + EscapeSqlValue(line) + @"' and usercode='" + EscapeSqlValue(loginUser) + @"' and typecode='GOODS_DELIVERY_STOCK' and addtime>=@startDate and Etag=0
and BillId not in (select BillID from dbo.BillDtl where usercode='" + EscapeSqlValue(loginUser) + @"' and Remark='物流签收')");
                sbSql.Append(@"
select distinct c.BillId into #temp2 from (
select BillId from dbo.BillDtl where PtypeId in(
SELECT PTypeId FROM dbo.PType where ParentId IN(select distinct ptypeid from dbo.BillDtl where  BillId in (select billid from #temp))
)
union all SELECT BillId FROM  dbo.BillMager_new c where BillId in (select billid from #temp)) c");
                sbSql.Append(@"
where c.BillId not in 
(
SELECT DISTINCT billid FROM BillDtl where qty<=0
and BillId in (select billid from #temp)
)");
                // Besides today's AddTime, the final rows must also match submitDate on Indate and
                // the given line on filid.
                sbSql.Append(@"
select DISTINCT d.BillMgrId,d.AtypeId,F.FullName,d.PTypeId,G.PName,d.Qty,d.UsePrice,d.ExpiryDate,d.BatchNo,E.UserName,D.BillID,
D.Remark,A.BtypeID,A.KindNum,datediff(day,getdate(),d.expirydate) days from BillMaster_New A WITH(NOLOCK)
INNER JOIN BType c WITH(NOLOCK) ON C.BTypeID=A.BTypeID
INNER JOIN BillDtl d WITH(NOLOCK) ON d.UserCode=A.UserCode AND d.BillID=A.BillID
INNER JOIN (select DISTINCT PTypeID,PName from GoodsDate with(nolock)) G ON G.PTypeID=d.PTypeId
INNER JOIN (select DISTINCT UserName,UserCode from UserInfo with (nolock)) E ON E.UserCode=A.UserCode
INNER join (select DISTINCT AtypeId,FullName,AtypeNum,ParentID from AType with (nolock)) F ON F.AtypeNum=d.AtypeNum or d.PTypeId=F.AtypeId
WHERE A.BillID In(select BillId from #temp2)
and left(A.Indate,10)='" + EscapeSqlValue(submitDate) + @"' and A.UserCode='" + EscapeSqlValue(loginUser) + @"' and A.filid='" + EscapeSqlValue(line) + @"'");
                sbSql.Append(@"
and A.AddTime>=@startDate");
                sbSql.Append(@"
and d.AddTime>=@startDate");
            }

            // SELECT INTO statements return no result set, so Tables[0] holds the final select.
            DataTable dt = DbHelperSQL.Query(DBConnUtil.GetDBList(DbName), sbSql.ToString()).Tables[0];

            return dt;
        }
        /// <summary>
        /// 获取订单完成度(签收)
        /// </summary>
        public override string GetCompleteDegree(string DBName, string loginUser, string line, string submitDate)
        {
            try
            {
                // Returns "@temp/@total". @temp sums qty on undelivered-sign-off detail lines of
                // stock-delivery bills from submitDate on, and it is computed only when some bill
                // exists for the line. @total is the qty of the newest GOTO_IN_DELIVERED bill not
                // yet signed off, taken by numeric BillID. For example, 30 delivered against 50
                // gives "30/50", and finding nothing gives "0/0".
                string a = @"
declare @temp int, @total int;
if exists(select 1 from BillMaster_new with(nolock) where filid = '" + EscapeSqlValue(line) + @"')
    select @temp=ISNULL(sum(qty), 0) from BillMaster_new A(nolock) inner join BillDtl b(nolock) on A.BillID= b.BillID and A.usercode = b.UserCode where A.usercode = '" + EscapeSqlValue(loginUser) + @"' and A.filid = '" + EscapeSqlValue(line) + @"' and A.typecode = 'GOODS_DELIVERY_STOCK' and A.Etag = 0
    and left(b.AddTime, 10) >= left('" + EscapeSqlValue(submitDate) + @"', 10) and b.remark not in('物流签收', '签收')

SELECT TOP 1 @total = qty 
FROM BillMaster_new WITH(NOLOCK) 
WHERE usercode = '" + EscapeSqlValue(loginUser) + @"' AND filid = '" + EscapeSqlValue(line) + @"' AND typecode = 'GOTO_IN_DELIVERED' 
	and billid not in (select BillID from dbo.BillDtl where Remark='物流签收')
ORDER BY CONVERT(int, BillID) DESC

select concat(ISNULL(@temp, 0), '/', ISNULL(@total, 0)) as res;";
                string b = DBUtilityComm.GetDBmapping(DBConnUtil.GetDBList(DBName), a).ToString();
                return b;
            }
            catch (System.Exception ex)
            {
                // Failures, including a BillID that cannot convert to int, come back as
                // ErrorTran's string instead of an exception.
                return ErrorTran(ex);
            }
        }
        public override DataTable GetTodayBillTotalWithMapSubmit(string btypeid, string DBName, string submitDate)
        {
            // Returns at most one row: the qty of the newest GOTO_IN_DELIVERED bill for the
            // customer whose InDate equals submitDate exactly. It returns an empty table when
            // there is none.
            return DbHelperSQL.Query(DBConnUtil.GetDBList(DBName),
                    string.Format("select qty as total from BillMaster_New WITH(NOLOCK) where UserCode='zmh'" +
                    " and TypeCode='GOTO_IN_DELIVERED' and BTypeID='{0}' and InDate='{1}'" +
                    " ORDER BY BillID desc OFFSET 0 ROWS FETCH NEXT 1 ROWS ONLY", EscapeSqlValue(btypeid), EscapeSqlValue(submitDate))).Tables[0];
        }

        /// <summary>
        /// 查询http单品的销售同期值
        /// </summary>
        /// <param name="btypeid">客户编号</param>
        /// <param name="staDate">同期开始时间</param>
        /// <param name="endDate">同期结束时间</param>
        public override string GetHttpPtypeSaleNum(string btypeid, string staDate, string endDate, string DBName)
        {
            // Sums detail qty for the customer's stock-delivery bills whose AddTime date part is
            // between staDate and endDate, both bounds included. ISNULL yields "0" when no line
            // matches, and the varchar conversion returns the total as text.
            string sqlStr = string.Format(@"
                    SELECT CONVERT(VARCHAR(50), ISNULL(SUM(d.qty),0))  as httpPtypeSaleNum 
                         FROM dbo.BillMaster_new A WITH(NOLOCK)
                              INNER JOIN dbo.BillDtl d WITH(NOLOCK) ON A.UserCode=d.UserCode AND A.BillID=d.BillID
                    WHERE A.Etag=0 AND A.TypeCode='GOODS_DELIVERY_STOCK'
                     AND RTRIM(A.UserCode)='admin' AND A.BTypeID='{0}'
                     AND LEFT(d.AddTime,10) >='{1}' AND LEFT(d.AddTime,10) <='{2}' ", EscapeSqlValue(btypeid), EscapeSqlValue(staDate), EscapeSqlValue(endDate));
            return DBUtilityComm.GetDBmapping(DBConnUtil.GetDBList(DBName), sqlStr).ToString();
        }
        /// <summary>
        /// This edition has no customer selection, so a call always throws.
        /// </summary>
        public override DataTable GetBtypeSelect(string fullNameOrUserCode, string parid, ref int count, int page, int pageSize, string dBName)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Photo summary listing is not provided here, and any call throws.
        /// </summary>
        public override DataTable GetPhotoSummaryDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize, ref int count, string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Photo listing is not provided here, and any call throws.
        /// </summary>
        public override DataTable GetPhotoDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize, ref int count, string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Photo URL lookup is not provided here, and any call throws.
        /// </summary>
        public override DataTable GetPhotoUrl(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, string billID, string DBName)
        {
            throw new NotSupportedException();
        }

    }
}
