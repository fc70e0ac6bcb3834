/*
 * Builds and runs paged attendance-record queries over MICHECKIN, returning one page as a
 * DataTable and the total match count through the ref parameter. Each method first turns its
 * optional filter arguments into a chain of " and ..." SQL fragments appended after a fixed
 * "where" clause, then runs a count query, then a page query, each on its own DbHelperSQL bound to
 * DBName. GetAttendanceList picks a SQL layout by rg, while ShowCusAttendanceList and
 * ShowCusPhotoList differ mainly in the BDC2 value (1 or 2) and the date column they filter on.
 * Pages are 1-based, newest CHECKINGID first.
 */
using System;
using System.Linq;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 出勤列表
        /// </summary>
        /// <param name="starttime">开始时间</param>
        /// <param name="endtime">结束时间</param>
        /// <param name="employee">职员</param>
        /// <param name="zt">状态</param>
        /// <param name="rg">rg类型标识</param>
        /// <param name="pagesize">一页显示的条数</param>
        /// <param name="page">第几页</param>
        /// <param name="count">总数量</param>
        /// <param name="cusname">客户名称</param>
        public override System.Data.DataTable GetAttendanceList(string starttime, string endtime, string employee, string zt, string rg, int pagesize, int page, ref int count,string cusname,string DBName)
        {
            // condition feeds both the count and the page queries; each filter adds a clause
            // beginning with " and" so it can follow "where 1=1".
            string condition = string.Empty;
            string countcondition = string.Empty;
            // The time filter is added only when both bounds are given; a single bound is ignored.
            if (!(string.IsNullOrEmpty(starttime) || string.IsNullOrEmpty(endtime)))
            {
                // KETIME is split as an HHMMSS number and weighted into seconds before being added
                // to RDATE, e.g. 83015 gives 8*3600 + 30*60 + 15 = 30615.
                condition = condition + @" AND  (MICHECKIN.RDATE+cast(MICHECKIN.ketime/10000 as int)*60*60+cast(ketime/100%100 as int)*60+cast(ketime%100 as int)) BETWEEN " + Str.SingleQuotes(starttime) + " and " + Str.SingleQuotes(endtime);
                countcondition = countcondition + @" AND  (MICHECKIN.RDATE+cast(MICHECKIN.ketime/10000 as int)*60*60+cast(ketime/100%100 as int)*60+cast(ketime%100 as int)) BETWEEN " + Str.SingleQuotes(starttime) + " and " + Str.SingleQuotes(endtime);
            }

            if (!string.IsNullOrEmpty(employee))
            {
                // Single quotes in the value are doubled so it stays inside the quoted SQL
                // literal.
                condition = condition + " and MICHECKIN.USERID = '" + employee.Replace("'", "''") + "'";
                countcondition = countcondition + " and MICHECKIN.USERID = '" + employee.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(zt))
            {
                condition = condition + " and MICHECKIN.BFROM = '" + zt.Replace("'", "''") + "'";
                countcondition = countcondition + " and MICHECKIN.BFROM = '" + zt.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(cusname))
            {
                // This filter goes only into condition, but the count queries below also format
                // condition, so the client-name filter still narrows count.
                condition = condition + " and TCC.CLIENTNAME = '" + cusname.Replace("'", "''") + "'";
            }
            string totalWhere = "";
            string totalcountsql = "";
            // "1" and "3" run the same joins and OFFSET/FETCH paging, differing only in layout;
            // any other value uses the TOP/NOT IN form.
            if (rg == "1")
            {
                totalcountsql = string.Format(@"
   select COUNT(1) from MICHECKIN left
join CUUSER CU with(nolock) on CU.USERID = MICHECKIN.USERID
left join TMELOGIN TL with(nolock) on CU.USERID =TL.LOGINID 
LEFT JOIN TMECLIENT TC with(nolock) ON TL.CLIENTID = TC.CLIENTID
LEFT JOIN TMECLIENTCONTACTS TCC with(nolock) ON TC.IDENTIFICATION = TCC.IDENTIFICATION where 1=1 {0}", condition, countcondition);
                // The cast unboxes QueryOne's result straight to int, which matches SQL Server's
                // int result type for COUNT.
                count = (int)new DbHelperSQL(DBName).QueryOne(totalcountsql);
                // In this template {0} is condition, {2} pagesize and {3} page; the OFFSET, ORDER
                // BY and FETCH clauses require SQL Server 2012 or later.
                string pageSQL = @"
   select MICHECKIN.CHECKINGID,MICHECKIN.USERID,MICHECKIN.CHECKINGNUM,MICHECKIN.DDATE,MICHECKIN.RDATE,MICHECKIN.KETIME,MICHECKIN.OFFTIME,MICHECKIN.REASON,MICHECKIN.BFROM,CU.USERNAME,
TCC.CLIENTNAME from MICHECKIN left
join CUUSER CU with(nolock) on CU.USERID = MICHECKIN.USERID
left join TMELOGIN TL with(nolock) on CU.USERID =TL.LOGINID 
LEFT JOIN TMECLIENT TC with(nolock) ON TL.CLIENTID = TC.CLIENTID
LEFT JOIN TMECLIENTCONTACTS TCC with(nolock) ON TC.IDENTIFICATION = TCC.IDENTIFICATION where 1=1 {0}
order by MICHECKIN.CHECKINGID DESC OFFSET (({3}-1) * {2}) ROWS FETCH NEXT {2} ROWS ONLY;";
                object[] parammm = new object[] { condition, countcondition, pagesize, page };
                // With page 3 and pagesize 20 the result is OFFSET 40 ROWS FETCH NEXT 20 ROWS,
                // giving rows 41 to 60.
                totalWhere = string.Format(pageSQL, parammm);
                return new DbHelperSQL(DBName).Query(totalWhere).Tables[0];
            }
            else if (rg == "3")
            {
                totalcountsql = string.Format(@"SELECT
	COUNT(1)
FROM
	MICHECKIN
	LEFT JOIN CUUSER CU WITH ( NOLOCK ) ON CU.USERID = MICHECKIN.USERID
	LEFT JOIN TMELOGIN TL WITH ( NOLOCK ) ON CU.USERID = TL.LOGINID
	LEFT JOIN TMECLIENT TC WITH ( NOLOCK ) ON TL.CLIENTID = TC.CLIENTID
	LEFT JOIN TMECLIENTCONTACTS TCC WITH ( NOLOCK ) ON TC.IDENTIFICATION = TCC.IDENTIFICATION 
WHERE
	1 = 1 {0}", condition, countcondition);
                // Same count path as the rg "1" branch, against identical joins and filters.
                count = (int)new DbHelperSQL(DBName).QueryOne(totalcountsql);
                string pageSQL = @"SELECT
	MICHECKIN.CHECKINGID,
	MICHECKIN.USERID,
	MICHECKIN.CHECKINGNUM,
	MICHECKIN.DDATE,
	MICHECKIN.RDATE,
	MICHECKIN.KETIME,
	MICHECKIN.OFFTIME,
	MICHECKIN.REASON,
	MICHECKIN.BFROM,
	CU.USERNAME,
	TCC.CLIENTNAME 
FROM
	MICHECKIN
	LEFT JOIN CUUSER CU WITH ( NOLOCK ) ON CU.USERID = MICHECKIN.USERID
	LEFT JOIN TMELOGIN TL WITH ( NOLOCK ) ON CU.USERID = TL.LOGINID
	LEFT JOIN TMECLIENT TC WITH ( NOLOCK ) ON TL.CLIENTID = TC.CLIENTID
	LEFT JOIN TMECLIENTCONTACTS TCC WITH ( NOLOCK ) ON TC.IDENTIFICATION = TCC.IDENTIFICATION 
WHERE
	1 = 1 {0}
ORDER BY MICHECKIN.CHECKINGID DESC OFFSET (({3}-1) * {2}) ROWS FETCH NEXT {2} ROWS ONLY;";
                object[] parammm = new object[] { condition, countcondition, pagesize, page };
                totalWhere = string.Format(pageSQL, parammm);
                // Only the first result table of the batch is returned.
                return new DbHelperSQL(DBName).Query(totalWhere).Tables[0];
            }
            else
            {
                // Here the count query fetches every matching row rather than COUNT(1), so the
                // total comes from the returned row count.
                totalcountsql = string.Format(@"
SELECT
    MICHECKIN.CHECKINGID,
    MICHECKIN.USERID,
    MICHECKIN.CHECKINGNUM,
    MICHECKIN.DDATE,
    MICHECKIN.RDATE,
    MICHECKIN.KETIME,
    MICHECKIN.OFFTIME,
    MICHECKIN.REASON,
    MICHECKIN.BFROM,
    CU.USERNAME
FROM
    MICHECKIN WITH(NOLOCK)
    LEFT JOIN CUUSER CU with(nolock) on CU.USERID = MICHECKIN.USERID
    LEFT JOIN TMELOGIN TL with(nolock) on CU.USERID = TL.LOGINID
    LEFT JOIN TMECLIENT TC with(nolock) ON TL.CLIENTID = TC.CLIENTID
    LEFT JOIN TMECLIENTCONTACTS TCC with(nolock) ON TC.IDENTIFICATION = TCC.IDENTIFICATION where 1=1 {0};
", condition);

                DataTable table = new DbHelperSQL(DBName).Query(totalcountsql).Tables[0];
                // count is set before the page query runs, so it reflects all matches regardless
                // of page.
                count = table.Rows.Count;
                // Paging works by excluding the first (page-1)*pageSize IDs in descending order
                // and taking the next pageSize; for page 3, size 20 the subquery drops the top 40
                // and TOP takes 20, while page 1 gives TOP(0) and excludes nothing.
                totalWhere = "declare @pageSize int = " + pagesize.ToString() + "; declare @page int = " + page.ToString() + @";
SELECT TOP (@pageSize)
    MICHECKIN.CHECKINGID,
    MICHECKIN.USERID,
    MICHECKIN.CHECKINGNUM,
    MICHECKIN.DDATE,
    MICHECKIN.RDATE,
    MICHECKIN.KETIME,
    MICHECKIN.OFFTIME,
    MICHECKIN.REASON,
    MICHECKIN.BFROM,
    CU.USERNAME
FROM
    MICHECKIN WITH(NOLOCK)
    LEFT JOIN CUUSER CU with(nolock) on CU.USERID = MICHECKIN.USERID
    LEFT JOIN TMELOGIN TL with(nolock) on CU.USERID = TL.LOGINID
    LEFT JOIN TMECLIENT TC with(nolock) ON TL.CLIENTID = TC.CLIENTID
    LEFT JOIN TMECLIENTCONTACTS TCC with(nolock) ON TC.IDENTIFICATION = TCC.IDENTIFICATION where 1=1 " + condition + @" AND MICHECKIN.CHECKINGID NOT IN (SELECT TOP((@page - 1)*@pageSize) MICHECKIN.CHECKINGID FROM MICHECKIN WITH(NOLOCK)
    LEFT JOIN CUUSER CU with(nolock) on CU.USERID = MICHECKIN.USERID
    LEFT JOIN TMELOGIN TL with(nolock) on CU.USERID = TL.LOGINID
    LEFT JOIN TMECLIENT TC with(nolock) ON TL.CLIENTID = TC.CLIENTID
    LEFT JOIN TMECLIENTCONTACTS TCC with(nolock) ON TC.IDENTIFICATION = TCC.IDENTIFICATION where 1=1 " + condition + @" ORDER BY MICHECKIN.CHECKINGID DESC)
ORDER BY MICHECKIN.CHECKINGID DESC";
                // The subquery repeats the same joins and condition, so both selections rank the
                // same filtered set.
                return new DbHelperSQL(DBName).Query(totalWhere).Tables[0];
            }
        }

        /// <summary>
        /// 客户端拓客考勤列表(上下班打卡)
        /// </summary>
        /// <param name="starttime">开始时间</param>
        /// <param name="endtime">结束时间</param>
        /// <param name="loginid">客户端登录id</param>
        /// <param name="btypeid">关键词id</param>
        /// <param name="pagesize">一页显示的条数</param>
        public override System.Data.DataTable ShowCusAttendanceList(string starttime, string endtime, string loginid, string btypeid, int pagesize, int page, ref int count,string DBName)
        {
            // sqlWhere is reused for the count, the outer page query and the NOT IN subquery.
            string sqlWhere = "";
            if (!string.IsNullOrEmpty(loginid))
            {
                sqlWhere = sqlWhere + " and MICHECKIN.USERID = '" + loginid.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(btypeid))
            {
                sqlWhere = sqlWhere + " and MICHECKIN.BTYPEID = '" + btypeid.Replace("'", "''") + "'";
            }
            if (!(string.IsNullOrEmpty(starttime) || string.IsNullOrEmpty(endtime)))
            {
                // The year, month and day characters are stripped from DDATE and the remaining
                // text is compared with starttime and endtime as strings, so the bounds must use
                // that same digit layout.
                sqlWhere = sqlWhere + @" and replace(replace(replace(DDATE,'年',''),'月',''),'日','') between '" + starttime.Replace("'", "''") + "' and '" + endtime.Replace("'", "''") + "'";
            }
            // The count reads MICHECKIN alone with BDC2=1 and sqlWhere, without the TMELOGIN join
            // used for the page.
            count = Convert.ToInt32(new DbHelperSQL(DBName).Query(string.Format("select COUNT(1) from MICHECKIN WITH(NOLOCK) where BDC2=1 {0}", sqlWhere)).Tables[0].Rows[0][0]);
            DbHelperSQL dbHelper = new DbHelperSQL(DBName);
            // The page query takes LOGINNAME from TMELOGIN through an inner join; the subquery
            // ranks CHECKINGID over MICHECKIN alone.
            string sql = @"
select TOP ({0}) L.LOGINNAME,MICHECKIN.CHECKINGID,MICHECKIN.USERID,MICHECKIN.CHECKINGNUM,MICHECKIN.DDATE,MICHECKIN.RDATE,MICHECKIN.KETIME,MICHECKIN.OFFTIME,MICHECKIN.REASON,MICHECKIN.BFROM, MICHECKIN.BDC1 
	from MICHECKIN WITH(NOLOCK) JOIN TMELOGIN L WITH(NOLOCK) ON MICHECKIN.USERID = L.LOGINID where BDC2=1 {1} AND MICHECKIN.CHECKINGID NOT IN (SELECT TOP(({2} - 1)*{0}) CHECKINGID FROM MICHECKIN WITH(NOLOCK) where BDC2=1 {3} ORDER BY CHECKINGID DESC)
   order by MICHECKIN.CHECKINGID DESC";
            // The format indices map {0} to pagesize (used in both TOP clauses), {1} and {3} to
            // sqlWhere, and {2} to page.
            object[] parameters = new object[] { pagesize, sqlWhere, page, sqlWhere };
            return dbHelper.Query(string.Format(sql, parameters)).Tables[0];
        }

        /// <summary>
        /// 客户端拍照考勤列表
        /// </summary>
        /// <param name="pagesize">一页显示的条数</param>
        public override System.Data.DataTable ShowCusPhotoList(int pagesize, int page, string begindate, string enddate, string btypeid, string loginid, ref int count,string DBName)
        {
            // The filters are built as in the method above, but here the date bounds apply to
            // RDATE instead of DDATE.
            string sqlWhere = "";
            if (!(string.IsNullOrEmpty(begindate) || string.IsNullOrEmpty(enddate)))
            {
                // RDATE is compared directly with the caller's begindate and enddate strings, and
                // the range is used only when both are non-empty.
                sqlWhere = sqlWhere + " and MICHECKIN.RDATE between '" + begindate.Replace("'", "''") + "' and '" + enddate.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(btypeid))
            {
                sqlWhere = sqlWhere + " and MICHECKIN.BTYPEID = '" + btypeid.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(loginid))
            {
                sqlWhere = sqlWhere + " and MICHECKIN.USERID = '" + loginid.Replace("'", "''") + "'";
            }
            // The count is limited to BDC2 = 2 rows, matching the page query below.
            count = Convert.ToInt32(new DbHelperSQL(DBName).Query(string.Format("select COUNT(1) from MICHECKIN WITH(NOLOCK) where BDC2 = 2 {0}", sqlWhere)).Tables[0].Rows[0][0]);
            DbHelperSQL dbHelper = new DbHelperSQL(DBName);
            // The layout matches ShowCusAttendanceList except for BDC2 = 2, so page 1 excludes
            // nothing through TOP(0).
            string sql = @"
select TOP ({0}) L.LOGINNAME,MICHECKIN.CHECKINGID,MICHECKIN.USERID,MICHECKIN.CHECKINGNUM,MICHECKIN.DDATE,MICHECKIN.RDATE,MICHECKIN.KETIME,MICHECKIN.OFFTIME,MICHECKIN.REASON,MICHECKIN.BFROM,MICHECKIN.BDC1 
	from MICHECKIN WITH(NOLOCK) JOIN TMELOGIN L WITH(NOLOCK) ON MICHECKIN.USERID = L.LOGINID where BDC2 = 2 {1} AND MICHECKIN.CHECKINGID NOT IN (SELECT TOP(({2} - 1)*{0}) CHECKINGID FROM MICHECKIN WITH(NOLOCK) WHERE BDC2 = 2 {3} ORDER BY CHECKINGID DESC)
   order by MICHECKIN.CHECKINGID DESC";
            // pagesize fills both TOP clauses through {0}, and sqlWhere is applied to both the
            // outer query and the subquery.
            object[] parameters = new object[] { pagesize, sqlWhere, page, sqlWhere };
            return dbHelper.Query(string.Format(sql, parameters)).Tables[0];
        
        }
    }
}
