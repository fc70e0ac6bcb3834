/*
 * Builds and runs raw SQL text for one customer-management database picked by name through
 * DbHelperSQL.QueryConStr(DBName), covering a paged bill sign-off report, insert and update of
 * ykPlan rows, a customer address lookup by bill, and a paged customer list. Caller values are
 * passed through SqlEscape and spliced into quoted SQL literals, except the raw predicate taken by
 * GetTableBtypeLode. Both paged methods fill the total row count through the ref parameter before
 * running the page query, so one call returns a page and the total. Page numbers are 1-based.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace DBUtility.WEBEditionName
{ 
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 客户签收
        /// </summary>
        /// <param name="btypeid">客户编号</param>
        /// <param name="etypeid">业务员编号</param>
        /// <param name="begindate">起始时间</param>
        /// <param name="enddate">结束时间</param>
        /// <param name="zero">包含未签单</param>
        public override DataTable GetCustomerSignBillImage(string btypeid, string etypeid, string begindate, string enddate, string zero, int page, int pagesize, ref int count, string DBName)
        {
            string wbtype = "";     //客户条件
            string wetype = "";     //业务员条件
            string wdate = "";      //时间条件
            string wetype1 = "";    //页面业务员条件
            string wzero = "";      //是否查询未签单
            // The customer filter and the date filter below are written as fragments that end in
            // "and ", so the fixed condition a.Flag>0 can always follow them in the SQL.
            if (!string.IsNullOrWhiteSpace(btypeid))
            {
                wbtype = string.Format("{0}b.TypeID = '{1}' and ", wbtype, SqlEscape(btypeid));
                wetype = string.Format("{0}b.TypeID = '{1}' and ", wetype, SqlEscape(btypeid));
                wdate = string.Format("{0}b.TypeID = '{1}' and ", wdate, SqlEscape(btypeid));
            }
            if (!string.IsNullOrWhiteSpace(etypeid))
            {
                wetype1 = string.Format("{0}f.ETypeID = '{1}' and ", wetype1, SqlEscape(etypeid));
            }
            // The date range is applied only when both bounds are given, and a single bound is
            // ignored. BETWEEN includes both ends.
            if (!string.IsNullOrWhiteSpace(begindate) && !string.IsNullOrWhiteSpace(enddate))
            {
                string[] obj = { wbtype, "a.FDate between '", SqlEscape(begindate), "' and '", SqlEscape(enddate), "' and " };
                wbtype = string.Concat(obj);
                string[] objbf = { wetype, "a.FDate between '", SqlEscape(begindate), "' and '", SqlEscape(enddate), "' and " };
                wetype = string.Concat(objbf);

                string[] objeff = { wdate, "FDate between '", SqlEscape(begindate), "' and '", SqlEscape(enddate), "' and " };
                wdate = string.Concat(objeff);
            }
            // Any non-blank value turns this on, and its content is never read. A row is kept when
            // FSamount - SignAmount + SAmount - ReturnAmount > 0. For example, 100 - 60 + 10 - 50
            // = 0, so that row is dropped.
            if (!string.IsNullOrWhiteSpace(zero))
            {
                wzero = string.Format(" AND (a.fsamount - a.SignAmount + a.samount - a.ReturnAmount>0 ) ");
            }
            // Only wbtype and wzero reach the SQL. wbtype sits inside the four SUM subqueries,
            // where b and a are the subqueries' own ICBilladdress and ykSell aliases, not the
            // outer row's. So the totals depend only on the filters and are the same on every
            // outer row. The outer query is filtered by wzero alone. The scalar is parsed as text,
            // so a non-numeric result throws.
            count = int.Parse(DbHelperSQL.QueryConStr(DBName).ExecGetOneSql(@"select COUNT(0) from (SELECT  d.TypeID,d.FullName,a.BillID,a.EBillID,a.FDate,isnull((Select SUM(a.SignTotal) from ykSell a inner join ICBilladdress b on a.BillID = b.BillID where  " + wbtype + "  a.Flag>0 ),0) as FSamount,isnull((Select SUM(a.SignAmount) AS SignAmount from ykSell a inner join ICBilladdress b on a.BillID = b.BillID where " + wbtype + " a.Flag>0 ),0) as SignAmount,isnull((select SUM(a.SignTotal) from ykSell a LEFT JOIN ICBilladdress b on a.BillID = b.EBillID where  " + wbtype + "  a.Flag>0),0)AS SAmount,isnull((select SUM(a.SignAmount) AS SignAmount from ykSell a LEFT JOIN ICBilladdress b on a.BillID = b.EBillID where  " + wbtype + "  a.Flag>0),0)AS ReturnAmount,isnull(s.Name,'')+'('+isnull(f.Tel,'')+')' as Link,g.Name PCName,SSTel,ASTel FROM ICBilladdress a LEFT JOIN BaseType d ON d.TypeID = a.TypeID LEFT JOIN BaseType h ON h.TypeID = a.ETypeID LEFT JOIN ykSell s on s.BillID = a.BillID LEFT JOIN BaseType f ON f.TypeID = s.ETypeID Left JOIN ICType g on g.ICTID = s.ICTID) z WHERE 1=1 " + wzero + ""));

            // This pages by exclusion. It takes the top pagesize rows, ordered by FDate
            // descending, whose BillID is not among the first pagesize*(page-1) rows in the same
            // order. For page 3 with pagesize 20, it skips 40 and returns rows 41 to 60. Page 1
            // gives TOP 0, which excludes nothing. Rows that share a BillID are skipped together.
            return DbHelperSQL.QueryConStr(DBName).GetDateTable(string.Format(@"select top {3} * from (SELECT  d.TypeID,d.FullName,a.BillID,a.EBillID,a.FDate,isnull((Select SUM(a.SignTotal) from ykSell a inner join ICBilladdress b on a.BillID = b.BillID where {0}  a.Flag>0 ),0) as FSamount,isnull((Select SUM(a.SignAmount) AS SignAmount from ykSell a inner join ICBilladdress b on a.BillID = b.BillID where {0} a.Flag>0 ),0) as SignAmount,isnull((select SUM(a.SignTotal) from ykSell a LEFT JOIN ICBilladdress b on a.BillID = b.EBillID where  {0}  a.Flag>0),0)AS SAmount,isnull((select SUM(a.SignAmount) AS SignAmount from ykSell a LEFT JOIN ICBilladdress b on a.BillID = b.EBillID where  {0}  a.Flag>0),0)AS ReturnAmount,isnull(s.Name,'')+'('+isnull(f.Tel,'')+')' as Link,g.Name PCName,SSTel,ASTel FROM ICBilladdress a LEFT JOIN BaseType d ON d.TypeID = a.TypeID LEFT JOIN BaseType h ON h.TypeID = a.ETypeID LEFT JOIN ykSell s on s.BillID = a.BillID LEFT JOIN BaseType f ON f.TypeID = s.ETypeID Left JOIN ICType g on g.ICTID = s.ICTID) z WHERE 1=1 {1} 
                    and BillID not in (select top {2} z.BillID from (SELECT  d.TypeID,d.FullName,a.BillID,a.EBillID,a.FDate,isnull((Select SUM(a.SignTotal) from ykSell a inner join ICBilladdress b on a.BillID = b.BillID where {0}  a.Flag>0 ),0) as FSamount,isnull((Select SUM(a.SignAmount) AS SignAmount from ykSell a inner join ICBilladdress b on a.BillID = b.BillID where {0} a.Flag>0 ),0) as SignAmount,isnull((select SUM(a.SignTotal) from ykSell a LEFT JOIN ICBilladdress b on a.BillID = b.EBillID where  {0}  a.Flag>0),0)AS SAmount,isnull((select SUM(a.SignAmount) AS SignAmount from ykSell a LEFT JOIN ICBilladdress b on a.BillID = b.EBillID where  {0}  a.Flag>0),0)AS ReturnAmount,isnull(s.Name,'')+'('+isnull(f.Tel,'')+')' as Link,g.Name PCName,SSTel,ASTel FROM ICBilladdress a LEFT JOIN BaseType d ON d.TypeID = a.TypeID LEFT JOIN BaseType h ON h.TypeID = a.ETypeID LEFT JOIN ykSell s on s.BillID = a.BillID LEFT JOIN BaseType f ON f.TypeID = s.ETypeID Left JOIN ICType g on g.ICTID = s.ICTID) z WHERE 1=1 {1} order by z.FDate DESC) order by z.FDate DESC", wbtype, wzero, pagesize * (page - 1), pagesize));
        }

        /// <summary>
        /// 录入
        /// </summary>
        public override int NewSeniorCallPlanning(string billid, string etypeid, string date, string name, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The single date argument fills both FDate and ExecDate, and ExecName is always set
            // to 1. AddDate is the server's local current date, formatted yyyy-MM-dd.
            strSql.AppendFormat(@"insert into ykPlan(BillID,EID,Name,FDate,ExecDate,ExecName,AddDate)
                            values('{0}','{1}','{2}','{3}','{4}','{5}','{6}')",
                            SqlEscape(billid),
                            SqlEscape(etypeid),
                            SqlEscape(name),
                            SqlEscape(date),
                            SqlEscape(date),
                            1,
                            DateTime.Now.ToString("yyyy-MM-dd"));

            // Returns whatever ExecuteSql reports for the insert.
            return DbHelperSQL.QueryConStr(DBName).ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 更新任务
        /// </summary>
        public override int UpdateSeniorCallPlanning(string billid, string etypeid, string date, string name, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Every ykPlan row with this BillID is rewritten, and FDate and ExecDate both become
            // the given date. ExecName and AddDate keep the values set at insert.
            strSql.AppendFormat(@"UPDATE dbo.ykPlan SET 
                            EID = '{0}', 
                            Name = '{1}',
                            FDate = '{2}', 
                            ExecDate = '{3}'
                            WHERE BillID = '{4}'", SqlEscape(etypeid), SqlEscape(name), SqlEscape(date), SqlEscape(date), SqlEscape(billid));

            return DbHelperSQL.QueryConStr(DBName).ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 根据单据编号查询客户
        /// </summary>
        public override DataTable SelectCustomersByCusId(string billid, string customerid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The join requires the bill to exist in both ykSell and ICBillAddress, and the
            // customer is matched on ykSell.BTypeID. DISTINCT collapses the repeats that arise
            // when one bill has several ykSell rows. The contact and address columns come from
            // ICBillAddress.
            strSql.AppendFormat(@"SELECT 
                            DISTINCT 
                            b.BillID, 
                            b.BTypeID,
                            b.BTypeName,
                            b.BPersonID,
                            b.BLinkMan,
                            b.BAddrDetail,
                            b.BMobile,
                            b.BTel
                            FROM dbo.ykSell AS a
                            JOIN dbo.ICBillAddress AS b ON a.BillID = b.BillID
                            WHERE a.BillID = '{0}' AND a.BTypeID = '{1}'", SqlEscape(billid), SqlEscape(customerid));
            // Returns an empty table when the bill and customer do not match.
            return DbHelperSQL.QueryConStr(DBName).GetDateTable(strSql.ToString());
        }

        /// <summary>
        /// 分页显示客户列表(包含客户级别)
        /// </summary>
        /// <param name="page">第几页</param>
        /// <param name="pagesize">每页数量</param>
        /// <param name="count">总数量</param>
        /// <param name="where">查询关键字</param>
        /// <returns>返回数据</returns>
        public override DataTable GetTableBtypeLode(int page, int pagesize, ref int count, string where, string DBName)
        {
            StringBuilder strWhere = new StringBuilder("");
            // The caller's text is appended unescaped after " and ". It must be a complete SQL
            // predicate. Since the count query joins only b, ie and o, the predicate must refer to
            // those aliases alone to work in both queries.
            if (string.IsNullOrWhiteSpace(where) == false)
            {
                strWhere.Append(" and " + where);
            }

            #region 过滤停用客户限制

            // A customer is listed only when Mark and Stop are both 0 and its Level template is
            // either missing or has IsDefault = 0. The left join keeps customers with no matching
            // template.
            string sqlWhere = @" left join dbo.oatemplate(nolock) o on o.pkid = b.Level
                                where b.Mark = 0 
                                and b.Stop = 0
                                and (o.IsDefault = 0 or o.IsDefault is null)";

            #endregion

            string sqlCount = "select count(0) from BaseType b WITH(NOLOCK) left join ICEqlTool ie WITH(NOLOCK) on ie.TypeID=b.TypeID " + sqlWhere + strWhere + "";
            // COUNT yields an int, so the boxed scalar is unboxed directly. This total ignores
            // paging.
            count = (int)DbHelperSQL.QueryConStr(DBName).ExecuteScalar(sqlCount);

            StringBuilder strSql = new StringBuilder();
            // ROW_NUMBER is 1-based and ordered by Superior descending, then FullName. Rows above
            // pagesize*(page-1) are kept, and TOP limits the result to one page. For page 2 with
            // pagesize 10, row numbers 11 to 20 are returned. The SYS_USER and SYS_ROLE joins
            // exist only here and supply UserGrade.
            strSql.Append(@"SELECT top " + pagesize + @" * FROM ( select b.TypeID,b.FullName,b.isRateSort,b.Name,b.Short,b.Tel,b.Addr,b.ETypeName,b.ETypeID,b.isCloud,
                ROW_NUMBER() over(order by b.Superior desc, b.FullName) row,b.UserName,b.UserTypeID,b.UserCode,b.Level,s2.Name as UserGrade 
                from BaseType b WITH(NOLOCK) 
                left join SYS_USER s1 WITH(NOLOCK) ON s1.id=b.UserID
                left join SYS_ROLE s2 WITH(NOLOCK) ON s2.id=s1.currentrole
                left join ICEqlTool ie WITH(NOLOCK) on ie.TypeID=b.TypeID " + sqlWhere + strWhere + ") AS TTT WHERE row > " + pagesize * (page - 1));

            // The column named row comes back with each record, holding the ROW_NUMBER value
            // described above.
            return DbHelperSQL.QueryConStr(DBName).GetDateTable(strSql.ToString());
        }

    }
}
