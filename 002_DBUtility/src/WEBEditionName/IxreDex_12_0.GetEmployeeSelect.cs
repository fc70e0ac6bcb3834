/*
 * Builds SQL Server query text for pick lists and paged reports, runs it against the database
 * named by DBName through DbHelperSQL.Create(DBName).Query, and returns the first result table.
 * User filter values go through EscapeSqlValue and are then spliced into the SQL as literal text,
 * so the SQL string is the only channel between caller input and the database. Two report methods
 * share the same four filter fragments, built the same way, but place them in their format strings
 * under different indexes. The methods hold no state between calls; each one creates its own
 * helper for the named database.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Model;
using static Model.Web_Query;
namespace DBUtility.WEBEditionName
{
    /// <summary>
    ///总店专版
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns one row per employee whose DepartmentNo belongs to a department of type 2 or 0.
        /// Column1 is the display text "(EmployeeNo)EmployeeName"; under SQL Server's default null
        /// handling for +, it becomes NULL when either part is NULL. Rows are sorted by
        /// EmployeeOrder and then by name.
        /// </summary>
        public override DataTable GetEmployeeSelect(string DBName)
        {
            return DbHelperSQL.Create(DBName).Query("select GuidNo,EmployeeNo,EmployeeName,'('+EmployeeNo+')'+EmployeeName as Column1 from sEmployee where DepartmentNo in(select DepartmentNo from sDepartment where DepartmentType in (2,0))  order by EmployeeOrder,EmployeeName").Tables[0];
        }
        /// <summary>
        /// Filters on the employee's iType rather than its DepartmentNo. It matches only the single
        /// DepartmentNo returned by TOP 1 over type 2 or 0 departments. The subquery has no ORDER
        /// BY, so which department that is depends on the order in which the server returns rows.
        /// </summary>
        public override DataTable GetEmployeeSelectN(string DBName)
        {
            return DbHelperSQL.Create(DBName).Query("select GuidNo,EmployeeNo,EmployeeName,'('+EmployeeNo+')'+EmployeeName as Column1 from sEmployee where iType in (select Top 1 DepartmentNo from sDepartment where DepartmentType in(2,0))  order by EmployeeOrder,EmployeeName").Tables[0];
        }

        /// <summary>
        /// 礼品调换回头率明细
        /// </summary>
        /// <param name="qsg"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetSaleGiftExchangeGiveBackReportDetails(Query_SaleGiftExchangeGiveBackReport qsg, string DBName)
        {
            // The four fragments start empty and are filled only when the matching filter field is
            // non-empty. An unset filter therefore adds nothing to the SQL and leaves that
            // condition out entirely. strSub goes into the format string at {0}, strSubPtype at
            // {1} and strSubBdep at {3}.
            StringBuilder strSub = new StringBuilder();
            StringBuilder strSubVip = new StringBuilder();
            StringBuilder strSubPtype = new StringBuilder();
            StringBuilder strSubBdep = new StringBuilder();
            // Either of the two class fields is enough to enable this filter. Both values are
            // placed in one condition: VipClassNo must appear anywhere in DPathName, or DPathName
            // must start with VipClassName. An empty VipClassName next to a non-empty VipClassNo
            // gives LIKE '%', which matches every non-null path.
            if ((qsg.VipClassNo != "") || (qsg.VipClassName != ""))
            {
                // In the report SQL this text is pasted at {0}, directly after the ON clause of
                // the sVip join. It therefore extends that join condition instead of the outer
                // WHERE clause.
                strSub.Append(string.Format(@" and w.EmployeeNo in(select EmployeeNo from sEmployee where  iType in (SELECT     DepartmentNo
                                                          FROM sDepartment
                                                          WHERE     (DPathName like'%{0}%' or DPathName like '{1}%')
                                                          and DepartmentType in (2,0)))", EscapeSqlValue(qsg.VipClassNo), EscapeSqlValue(qsg.VipClassName)));
                strSubVip.Append(string.Format(@"and ((ZVip.VipNo in( select VipNo from sVip where iType in (SELECT guidno
                                              FROM sVipClass
                                              WHERE      (VIPClassNo like '%{0}%' or VipClassName like  '%{1}%') 
                                              and  isnull(IsStop,0)=0))) ", EscapeSqlValue(qsg.VipClassNo), EscapeSqlValue(qsg.VipClassName)));

            }
            // Limits the rows to product types whose big class equals PtypeBigClassNo. The mid and
            // small class joins add no condition of their own, because only pBigClass.BigClassNo
            // is compared.
            if ((qsg.PtypeBigClassNo != ""))
            {
                strSubPtype.Append(" and ZK.PtypeNo in(select PtypeNo from vPtype left join pBigClass on pBigClass.BigClassNo=vPtype.BigClassNo left join pMidClass on vPtype.MidClassNo=pMidClass.MidClassNo left join pSmallClass on vPtype.SmallClassNo=pSmallClass.SmallClassNo where pBigClass.BigClassNo='" + EscapeSqlValue(qsg.PtypeBigClassNo) + "')");
            }
            // The department number is compared for exact equality, unlike the LIKE matching used
            // by the class filter above.
            if (qsg.DepartmentNo != "")
            {
                strSubBdep.Append(string.Format("and r.Department ='{0}'", EscapeSqlValue(qsg.DepartmentNo)));
            }
            // The left half counts XYType 'V' or 'VP' partner records per month, with 时间 cut from
            // style 111 'yyyy/mm/dd' to its first seven characters, 'yyyy/mm'. The right half
            // reads Web_Query rows with TransactionsTypeDetail 1500 and a non-empty VipNo, whose
            // IsVip is not '0'; a NULL IsVip counts as VIP because isnull maps it to '1'. Both
            // halves are FULL OUTER JOINed on the month text, so a month found on only one side
            // still yields a row, with NULLs for the other side's columns.
            string testSql = string.Format(@"
                                   SELECT     ZHuiTouLv.统计时段,ZHuiTouLv.时间,Department, Department1, t2, t1, VipPayMoney, CountVip
                                   FROM         (SELECT     '当月' AS 统计时段, SUBSTRING(CONVERT(varchar(200), AccDate, 111), 1, 7) AS 时间, COUNT(VipNo) AS t2
                                                          FROM          (SELECT     VipNo, CONVERT(varchar(100), AccDate, 23) AS n
                                                                                        FROM          ( select zPartner.*,sVip.ZKType,Web_Query.Department,Web_Query.Department1,Web_Query.VipClassNo,Web_Query.VipClassName,Web_Query.DepartmentNo,Web_Query.EmployeeNo from zPartner 
                                                                                                               left join sVip on zPartner.VipNo=sVip.VipNo 
                                                                                                                 {0}
                                                                                                                left join  sdiscountcardtype on sVip.ZKType =sdiscountcardtype.DiscountCardTypeNo
                                                                                        WHERE                (AccDate BETWEEN @ProcMonthBeginTime AND @ProcMonthEndTime)
                                                                                        AND ((XYType = 'V') OR
                                                                                       (XYType = 'VP'))) 
                                                                                                                 AS a WHERE 1=1  {1}{3}                                                                                                       
                                                                                        GROUP BY AccDate, VipNo) AS ZHuiTouLv_2
                                                          GROUP BY SUBSTRING(CONVERT(varchar(200), AccDate, 111), 1, 7)) AS ZHuiTouLv FULL OUTER JOIN
                                                                                (SELECT     '当月' AS 统计时段, 时间, COUNT(VipNo) AS T1, SUM(RealPayMoney) AS VipPayMoney, COUNT(n) AS CountVip
                                                                                        FROM          (SELECT     VipNo AS n, COUNT(DateTransactionPosNo) AS Expr1, SUM(RealPayMoney) AS time
                                                                                                                  FROM          (SELECT DISTINCT m = VipNo, DateTransactionPosNo, 时间 = SUBSTRING(CONVERT(varchar(200), DateTransactionTime, 111), 1, 7), RealPayMoney
                                                                                                                                                  FROM          (select Web_Query.VipNo, Web_Query.RealPayMoney, Web_Query.DateTransactionPosNo, Web_Query.DateTransactionTime, Web_Query.DateTransactionEmployee, Web_Query.DateTransactionComputerName,Web_Query.Department,Web_Query.Department1,Web_Query.VipClassNo,Web_Query.VipClassName,Web_Query.DepartmentNo,Web_Query.EmployeeNo from Web_Query
                                                                                                               left join sVip on Web_Query.VipNo=sVip.VipNo 
                                                                                                                 {0}
                                                                                                                left join  sdiscountcardtype on sVip.ZKType =sdiscountcardtype.DiscountCardTypeNo
                                                                                                                                                  WHERE      (TransactionsTypeDetail = 1500) and VipNo <> '' 
                                                                                                                  and isnull(Web_Query.IsVip,'1')<>'0'  
                                                                                                                )
                                                                                                                 AS a  WHERE 1=1  {1}{3}                                                                                                       
                                                                                                                  GROUP BY 时间, VipNo, DateTransactionPosNo, RealPayMoney) AS ZHuiTouLv_1
                                                                                        GROUP BY 时间, VipNo) AS ZHuiTouLv_0 ON ZHuiTouLv.时间 = ZHuiTouLv_0.时间;", strSub, strSubPtype, strSubVip, strSubBdep);

            // The result is the single statement's first table, returned whole with no paging.
            DataTable dt = DbHelperSQL.Create(DBName).Query(testSql).Tables[0];
            return dt;
        }
        /// <summary>
        /// Returns one page of the daily ('当日') version of the report and writes a row total into
        /// count. The filter fragments are built exactly as in the detail method, but the format
        /// arguments come in a different order. Here {1} is the department fragment and {3} is the
        /// product-class fragment, so any edit to the SQL text must use this method's own index
        /// mapping.
        /// </summary>
        public override DataTable GetSaleGiftExchangeGiveBackReport(Query_SaleGiftExchangeGiveBackReport qsg,int pageSize,int page,ref int count,string DBName)
        {
            StringBuilder strSub = new StringBuilder();
            StringBuilder strSubVip = new StringBuilder();
            StringBuilder strSubPtype = new StringBuilder();
            StringBuilder strSubBdep = new StringBuilder();
            // Same enabling rule as in the detail method: a non-empty VipClassNo or VipClassName
            // adds the employee-department condition.
            if ((qsg.VipClassNo != "") || (qsg.VipClassName != ""))
            {
                strSub.Append(string.Format(@" and w.EmployeeNo in(select EmployeeNo from sEmployee where  iType in (SELECT     DepartmentNo
                                                          FROM sDepartment
                                                          WHERE     (DPathName like'%{0}%' or DPathName like '{1}%')
                                                          and DepartmentType in (2,0)))", EscapeSqlValue(qsg.VipClassNo), EscapeSqlValue(qsg.VipClassName)));
                strSubVip.Append(string.Format(@"and ((ZVip.VipNo in( select VipNo from sVip where iType in (SELECT guidno
                                              FROM sVipClass
                                              WHERE      (VIPClassNo like '%{0}%' or VipClassName like  '%{1}%') 
                                              and  isnull(IsStop,0)=0))) ", EscapeSqlValue(qsg.VipClassNo), EscapeSqlValue(qsg.VipClassName)));

            }
            if ((qsg.PtypeBigClassNo != ""))
            {
                strSubPtype.Append(" and ZK.PtypeNo in(select PtypeNo from vPtype left join pBigClass on pBigClass.BigClassNo=vPtype.BigClassNo left join pMidClass on vPtype.MidClassNo=pMidClass.MidClassNo left join pSmallClass on vPtype.SmallClassNo=pSmallClass.SmallClassNo where pBigClass.BigClassNo='" + EscapeSqlValue(qsg.PtypeBigClassNo) + "')");
            }
            if (qsg.DepartmentNo != "")
            {
                strSubBdep.Append(string.Format("and r.Department ='{0}'", EscapeSqlValue(qsg.DepartmentNo)));
            }
            // Paging uses TOP with NOT IN. The outer query takes TOP pageSize rows whose 时间 is not
            // among the first page*pageSize 时间 values, sorted by 时间, from an identical copy of the
            // query. page is therefore zero-based: with pageSize 10, page 0 skips nothing and page
            // 2 skips 20 dates and returns the next 10. The outer select has no ORDER BY of its
            // own, so only the inner subquery fixes which dates are skipped. The two copies must
            // be kept textually identical, or pages can overlap or leave gaps.
            string sql_one=string.Format(@"SELECT top {5} * FROM(
 select  '当日' AS 统计时段,CONVERT(varchar(100), AccDate, 23) AS 时间, COUNT(GuidNo) AS CountVip,'' as Department,'' as Department1
 FROM zPartner left join sVip on zPartner.VipNo=sVip.VipNo where AccDate between @ProcBeginTime and @ProcEndTime  
                                                          {0} AND
                                                      ((XYType = 'V') 
                                                      OR
                                                      (XYType = 'VP'))
                                                          GROUP BY CONVERT(varchar(100), AccDate, 23)) AS ZHuiTouLv 
                                    FULL OUTER JOIN
                                                           (SELECT     ZHuiTouLv_0.统计时段, ZHuiTouLv_0.时间,ZHuiTouLv_0.Department,ZHuiTouLv_0.Department1, ZHuiTouLv_0.T1, ZHuiTouLv_0.VipPayMoney,
                                                                                       (SELECT     COUNT(VipNo) AS Expr1
                                                                                        FROM          (SELECT     VipNo AS n, COUNT(DateTransactionPosNo) AS Expr2
                                                                                                                FROM          (SELECT DISTINCT n = VipNo, DateTransactionPosNo, time = CONVERT(varchar(200), DateTransactionTime, 111)
                                                                                                                                        FROM          (
 select  Web_Query.VipNo, Web_Query.RealPayMoney, Web_Query.DateTransactionPosNo, Web_Query.DateTransactionTime, Web_Query.DateTransactionEmployee, Web_Query.DateTransactionComputerName,Web_Query.Department,Web_Query.Department1,Web_Query.VipClassNo,Web_Query.VipClassName,Web_Query.DepartmentNo,Web_Query.EmployeeNo from Web_Query
   left join sVip on Web_Query.VipNo=sVip.VipNo 
   {0}
   left join  sdiscountcardtype on sVip.ZKType =sdiscountcardtype.DiscountCardTypeNo
   where (Web_Query.TransactionsTypeDetail = 1500) and Web_Query.VipNo <> '' and isnull(Web_Query.IsVip,'1')<>'0'  
                                                                                                                 ) 
                                                                                                                 AS a  WHERE 1=1  {3} {1} 
                                                                                                                   GROUP BY time, VipNo) AS ZHuiTouLv_2
                                                                                        WHERE      (Expr2 > 1)) AS CountVip
                                                                FROM          (SELECT DISTINCT m = VipNo, DateTransactionPosNo, 时间 = CONVERT(varchar(200), DateTransactionTime, 111), RealPayMoney
                                                                FROM (select  Web_Query.VipNo, Web_Query.RealPayMoney, Web_Query.DateTransactionPosNo, Web_Query.DateTransactionTime, Web_Query.DateTransactionEmployee, Web_Query.DateTransactionComputerName,Web_Query.Department,Web_Query.Department1,Web_Query.VipClassNo,Web_Query.VipClassName,Web_Query.DepartmentNo,Web_Query.EmployeeNo from Web_Query
 left join sVip on Web_Query.VipNo=sVip.VipNo 
 {0}
 left join  sdiscountcardtype on sVip.ZKType =sdiscountcardtype.DiscountCardTypeNo
 where (Web_Query.TransactionsTypeDetail = 1500) and Web_Query.VipNo <> '' and isnull(Web_Query.IsVip,'1')<>'0'          
                                                                                                                ) AS b 
  WHERE 1=1  {3} {1} GROUP BY time, VipNo, DateTransactionPosNo,RealPayMoney) AS ZHuiTouLv_1 
                                                      GROUP BY 时间,Department,Department1,统计时段,VipPayMoney,T1) AS ZHuiTouLv_0 ON ZHuiTouLv.时间 = ZHuiTouLv_0.时间) AS T WHERE 时间 not in (SELECT top ({4}*{5}) 时间 FROM(
 select  '当日' AS 统计时段,CONVERT(varchar(100), AccDate, 23) AS 时间, COUNT(GuidNo) AS CountVip,'' as Department,'' as Department1
 FROM zPartner left join sVip on zPartner.VipNo=sVip.VipNo where AccDate between @ProcBeginTime and @ProcEndTime  
                                                          {0} AND
                                                      ((XYType = 'V') 
                                                      OR
                                                      (XYType = 'VP'))
                                                          GROUP BY CONVERT(varchar(100), AccDate, 23)) AS ZHuiTouLv 
                                    FULL OUTER JOIN
                                                           (SELECT     ZHuiTouLv_0.统计时段, ZHuiTouLv_0.时间,ZHuiTouLv_0.Department,ZHuiTouLv_0.Department1, ZHuiTouLv_0.T1, ZHuiTouLv_0.VipPayMoney,
                                                                                       (SELECT     COUNT(VipNo) AS Expr1
                                                                                        FROM          (SELECT     VipNo AS n, COUNT(DateTransactionPosNo) AS Expr2
                                                                                                                FROM          (SELECT DISTINCT n = VipNo, DateTransactionPosNo, time = CONVERT(varchar(200), DateTransactionTime, 111)
                                                                                                                                        FROM          (select  Web_Query.VipNo, Web_Query.RealPayMoney, Web_Query.DateTransactionPosNo, Web_Query.DateTransactionTime, Web_Query.DateTransactionEmployee, Web_Query.DateTransactionComputerName,Web_Query.Department,Web_Query.Department1,Web_Query.VipClassNo,Web_Query.VipClassName,Web_Query.DepartmentNo,Web_Query.EmployeeNo from Web_Query
   left join sVip on Web_Query.VipNo=sVip.VipNo 
   {0}
   left join  sdiscountcardtype on sVip.ZKType =sdiscountcardtype.DiscountCardTypeNo
   where (Web_Query.TransactionsTypeDetail = 1500) and Web_Query.VipNo <> '' and isnull(Web_Query.IsVip,'1')<>'0'                                                                                                             
                                                                                                                ) 
                                                                                                                 AS a WHERE 1=1  {3} {1} 
                                                                                                                   GROUP BY time, VipNo) AS ZHuiTouLv_2
                                                                                        WHERE      (Expr2 > 1)) AS CountVip
                                                                FROM          (SELECT DISTINCT m = VipNo, DateTransactionPosNo, 时间 = CONVERT(varchar(200), DateTransactionTime, 111), RealPayMoney
                                                                FROM (select  Web_Query.VipNo, Web_Query.RealPayMoney, Web_Query.DateTransactionPosNo, Web_Query.DateTransactionTime, Web_Query.DateTransactionEmployee, Web_Query.DateTransactionComputerName,Web_Query.Department,Web_Query.Department1,Web_Query.VipClassNo,Web_Query.VipClassName,Web_Query.DepartmentNo,Web_Query.EmployeeNo from Web_Query
 left join sVip on Web_Query.VipNo=sVip.VipNo 
 {0}
 left join  sdiscountcardtype on sVip.ZKType =sdiscountcardtype.DiscountCardTypeNo
 where (Web_Query.TransactionsTypeDetail = 1500) and Web_Query.VipNo <> '' and isnull(Web_Query.IsVip,'1')<>'0'                                                                                                            
                                                                                                                ) AS b 
  WHERE 1=1  {3} {1} GROUP BY time, VipNo, DateTransactionPosNo,RealPayMoney) AS ZHuiTouLv_1 
                                                      GROUP BY 时间,Department,Department1,统计时段,VipPayMoney,T1) AS ZHuiTouLv_0 ON ZHuiTouLv.时间 = ZHuiTouLv_0.时间) AS Q order by 时间)", strSub, strSubBdep, strSubVip, strSubPtype,
                                                     page, pageSize);
            // This is the monthly ('当月') query, structurally the same as the one in the detail
            // method. It has no TOP and no NOT IN, and is used only to produce the count.
            string sql_tow = string.Format(@"SELECT * FROM(
SELECT ZHuiTouLv.统计时段,ZHuiTouLv.时间,Department, Department1, t2,  t1, VipPayMoney, CountVip
 FROM (SELECT  '当月' AS 统计时段, SUBSTRING(CONVERT(varchar(200), AccDate, 111), 1, 7) AS 时间, COUNT(VipNo) AS t2
 FROM          (SELECT     VipNo, CONVERT(varchar(100), AccDate, 23) AS n
    FROM          ( select zPartner.*,sVip.ZKType,Web_Query.Department,Web_Query.Department1,Web_Query.VipClassNo,Web_Query.VipClassName,Web_Query.DepartmentNo,Web_Query.EmployeeNo from zPartner 
    left join sVip on zPartner.VipNo=sVip.VipNo 
     {0}
    left join  sdiscountcardtype on sVip.ZKType =sdiscountcardtype.DiscountCardTypeNo
    WHERE                (AccDate BETWEEN @ProcMonthBeginTime AND @ProcMonthEndTime)
    and ((XYType = 'V')
    OR
    (XYType = 'VP'))
    ) 
     AS a WHERE 1=1  {3} {1}                                                                                                     
    GROUP BY AccDate, VipNo) AS ZHuiTouLv_2
GROUP BY SUBSTRING(CONVERT(varchar(200), AccDate, 111), 1, 7)) AS ZHuiTouLv FULL OUTER JOIN
( SELECT     ZHuiTouLv_0.统计时段, ZHuiTouLv_0.时间,Department,Department1, T1, VipPayMoney, CountVip                                            
                         FROM          (SELECT     '当月' AS 统计时段, 时间, COUNT(VipNo) AS T1, SUM(RealPayMoney) AS VipPayMoney, COUNT(n) AS CountVip
 FROM          (SELECT     VipNo AS n, COUNT(DateTransactionPosNo) AS Expr1, SUM(RealPayMoney) AS time
 FROM          (SELECT DISTINCT m = VipNo, DateTransactionPosNo, 时间 = SUBSTRING(CONVERT(varchar(200), DateTransactionTime, 111), 1, 7), RealPayMoney
 FROM          (select Web_Query.VipNo, Web_Query.RealPayMoney, Web_Query.DateTransactionPosNo, Web_Query.DateTransactionTime, Web_Query.DateTransactionEmployee, Web_Query.DateTransactionComputerName,Web_Query.Department,Web_Query.Department1,Web_Query.VipClassNo,Web_Query.VipClassName,Web_Query.DepartmentNo,Web_Query.EmployeeNo from Web_Query
 left join sVip on Web_Query.VipNo=sVip.VipNo 
   {0}
   left join  sdiscountcardtype on sVip.ZKType =sdiscountcardtype.DiscountCardTypeNo
   WHERE      (TransactionsTypeDetail = 1500) and VipNo <> '' 
                                                                                                                   and isnull(Web_Query.IsVip,'1')<>'0'
                                                                                                                 )
                                                                                                                 AS a  WHERE 1=1  {3} {1} 
                                                                                                                  GROUP BY 时间, VipNo, DateTransactionPosNo, RealPayMoney) AS ZHuiTouLv_1
                                                                                        GROUP BY 时间, VipNo,统计时段,Department,Department1,VipPayMoney,T1) AS ZHuiTouLv_0 ON ZHuiTouLv.时间 = ZHuiTouLv_0.时间) AS T  ", strSub, strSubBdep, strSubVip, strSubPtype);

            // count is the number of rows returned by the monthly query, not by the daily query
            // that supplies the page. It is overwritten on every call, whatever value the caller
            // passed in. Both queries run on separate helper instances, the count query first.
            count = DbHelperSQL.Create(DBName).Query(sql_tow).Tables[0].Rows.Count;
            // Only the paged daily rows are returned; the rows read from the monthly query are
            // discarded after counting.
            DataTable dt = DbHelperSQL.Create(DBName).Query(sql_one).Tables[0];
            return dt;
        }
        /// <summary>
        /// Lists every product type with no filter. PName is built as "(PtypeNo)PtypeName", and
        /// rows are sorted by PtypeName.
        /// </summary>
        public override DataTable GetPtypeSelect(string DBName)
        {
            return DbHelperSQL.Create(DBName).Query("select GuidNo,PtypeNo,PtypeName,'('+PtypeNo+')'+PtypeName as PName from pType  order by ptypename").Tables[0];
        }


        /// <summary>
        /// 乐透选号类别
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="page"></param>
        /// <param name="ticketType"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetBelrator_LotteryTicketType(int pageSize, int page, string ticketType, string DBName)
        {
            // Any ticketType other than "1", including null or "01", is treated as type 0. Only
            // the exact string "1" selects type 1.
            string sql1 = "SELECT top " + pageSize.ToString() + " * FROM Belrator_LotteryTicketType WHERE TicketType=" + (ticketType != "1" ? 0 : 1).ToString();

            // Here page is the number of rows to skip, not a page index. Unlike the report method
            // above, it is not multiplied by pageSize: with pageSize 20 and page 40, rows 41 to 60
            // in TicketOrderNo order are returned. The inner condition is written the other way
            // round, but it maps ticketType to the same 0 or 1 as the outer one.
            string sql2 = " AND TicketsID NOT IN (SELECT TOP " + page.ToString() + " TicketsID FROM Belrator_LotteryTicketType WHERE TicketType=" + (ticketType == "1" ? 1 : 0).ToString();

            // Closes the NOT IN subquery opened by sql2. The subquery must end with ORDER BY
            // TicketOrderNo, so that TOP skips the lowest order numbers; the final ORDER BY then
            // sorts the returned page by the same column.
            string sql3 = @"
                      ORDER BY TicketOrderNo
                      )
              ORDER BY TicketOrderNo";

            // The three parts only make valid SQL when joined in this order, because sql2's
            // opening parenthesis is closed in sql3.
            string rstr = sql1 + sql2 + sql3;

            // Runs the assembled statement and takes its first table, whose rows are then edited
            // in memory.
            DataTable dt = DbHelperSQL.Create(DBName).Query(rstr).Tables[0];
            // Each TicketsNo value is trimmed first of trailing commas and then of trailing
            // spaces, in that order. For example, "1,2,3," becomes "1,2,3", but "1,2, " becomes
            // "1,2,", because the comma sits before the trailing space. A DBNull value becomes an
            // empty string, since DBNull.ToString() returns "".
            foreach (DataRow dr in dt.Rows)
            {
                dr["TicketsNo"] = dr["TicketsNo"].ToString().TrimEnd(',').TrimEnd(' ');
            }

            // The trimmed values exist only in this returned table; the loop above does not write
            // them back to the database.
            return dt;
        }


    }
}
