/*
 * Reads and maintains call-planning bills in the database named by DBName. Each bill has a header
 * row in POP_DMJS2_2001 keyed by FDMANID and detail rows in POP_DMJS2_2002 that carry the same
 * FDMANID. Every method builds its SQL text by concatenation, passes each caller string through
 * QuoteSqlValueQuoted, and runs the text through SqlHelper. The two paged methods first run a
 * count query into the ref count, then fetch a single page using TOP pagesize after excluding the
 * first rows with NOT IN. The methods share no state between calls.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using DBUtility;
using System.Data;
namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Wraps a value in single quotes for SQL text, doubling any embedded quote and treating
        /// null as an empty value; for example a'b becomes 'a''b'.
        /// </summary>
        private static string QuoteSqlValueQuoted(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        public override DataTable GetCallPlanningList(int page, int pagesize, ref int count, string loginid, string date, string endDate, string DBName)
        {
            // Collects the optional filters as " and ..." fragments. Because both queries start
            // from "where 1=1", each fragment can be appended the same way, and an empty builder
            // leaves the query unfiltered.
            StringBuilder sbWhere = new StringBuilder("");
            // Thanks to Trim, an all-blank argument adds no filter; a null argument throws at this
            // point because Trim is called on it.
            if (loginid.Trim().Length > 0)
            {
                sbWhere.Append(" and u.F_ID = " + QuoteSqlValueQuoted(loginid) + " ");
            }
            if (date.Trim().Length > 0)
            {
                // The date bounds are inclusive at both ends, and either bound can be given on its
                // own.
                sbWhere.Append(" and dj.FDATE >= " + QuoteSqlValueQuoted(date) + " ");
            }
            if (endDate.Trim().Length > 0)
            {
                sbWhere.Append(" and dj.FDATE <= " + QuoteSqlValueQuoted(endDate) + " ");
            }
            // The count inner-joins detail rows, so it yields one row per detail line of each
            // matching header, while the page query below does not join the detail table.
            string strSqlCount = @"SELECT count(dj.FDMANID) 
                                    from POP_DMJS2_2001 dj 
                                    inner join POP_DMJS2_2002 dd on dj.FDMANID = dd.FDMANID 
                                    left join POP_P_USER u on u.F_KEY_ID = dj.FUSER_KEY 
                                    where 1=1 " + sbWhere.ToString();
            // COUNT returns an int, so the boxed scalar unboxes directly.
            count = (int)SqlHelper.ExecuteScalar(System.Data.CommandType.Text, DBName, strSqlCount);
            StringBuilder strSql = new StringBuilder();
            // page is the number of rows to skip, not a page index. The NOT IN subquery takes the
            // first page ids in the same descending order and excludes them, so page=20 with
            // pagesize=10 returns the 21st to 30th rows. The same filter text is appended inside
            // the subquery so that the skipped rows come from the filtered set.
            strSql.Append(@"select  top " + pagesize + @" dj.FDMANID as BillID
                                                ,dj.FBILLCODE as FBillCode
                                                ,d.FDEPNAME 
                                                ,dj.FDATE as FDate
		                                        ,e.FETYPENAME
		                                        ,u.F_NAME 
		                                        ,dj.FNote
		                                        ,dj.f_type
		                                        ,dj.F_EXA
                                                ,dj.F_MARK
                                from POP_DMJS2_2001 dj 
                                left join POP_DEP d on dj.F_DEP=d.F_ID
                                left join POP_DMJS2_ETYPE e on dj.FETYPEID=e.FID
                                left join POP_P_USER u on u.F_KEY_ID = dj.FUSER_KEY 
                                where  1=1 " + sbWhere.ToString() +
                             " and FDMANID not in(select top " + page + " FDMANID from POP_DMJS2_2001 dj where  1=1 " + sbWhere.ToString() + " order BY FDMANID desc)" +
                              " order BY dj.FDMANID desc ");
            return SqlHelper.ExecuteDataTable(System.Data.CommandType.Text, DBName, strSql.ToString());
        }
        /// <summary>
        /// Returns every header row with no filter or paging. Here FBillCode is taken from
        /// F_HBILLNUMBER rather than FBILLCODE, so callers see the same column name as in the paged
        /// list.
        /// </summary>
        public override DataTable GetAllCallPlanningList(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" select dj.FDMANID as BillID
                                    ,dj.F_HBILLNUMBER as FBillCode
                                    ,d.FDEPNAME 
                                    ,dj.FDATE as FDate
		                            ,e.FETYPENAME
		                            ,u.F_NAME 
		                            ,dj.FNote
		                            ,dj.f_type
		                            ,dj.F_EXA
                                    ,dj.F_MARK
                             from POP_DMJS2_2001  dj
                             left join POP_DEP d on dj.F_DEP=d.F_ID
                             left join POP_DMJS2_ETYPE e on dj.FETYPEID=e.FID
                             left join POP_P_USER u on  u.F_KEY_ID = dj.FUSER_KEY 
                             where 1=1 order by dj.FDMANID desc");
            return SqlHelper.ExecuteDataTable(System.Data.CommandType.Text, DBName, strSql.ToString());
        }
        public override int DelCallPlanning(string billid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Both deletes go into one batch keyed by FDMANID, header first and then detail. The
            // returned number is whatever SqlHelper.ExecuteNonQuery reports for the whole batch.
            strSql.Append("delete from POP_DMJS2_2001 where FDMANID=" + QuoteSqlValueQuoted(billid) + "");
            strSql.Append(" delete from POP_DMJS2_2002 where FDMANID=" + QuoteSqlValueQuoted(billid) + "");
            return SqlHelper.ExecuteNonQuery(System.Data.CommandType.Text, DBName, strSql.ToString());
        }
        public override DataTable GetCallPlanningDetailList(int page, int pagesize, ref int count, string billid, string DBName)
        {
            // Counts the detail lines of the single bill through the inner join with its header.
            string strSqlCount = @" SELECT count(dj.FDMANID) 
                                    from POP_DMJS2_2001 dj 
                                    inner join POP_DMJS2_2002 dd on dj.FDMANID = dd.FDMANID 
                                    left join POP_P_USER u on u.F_KEY_ID = dj.FUSER_KEY 
                                    where  dj.FDMANID=  " + QuoteSqlValueQuoted(billid);
            count = (int)SqlHelper.ExecuteScalar(System.Data.CommandType.Text, DBName, strSqlCount);
            StringBuilder strSql = new StringBuilder();
            // In the format string, {0} is the page size, {1} is the quoted bill id and appears
            // twice, and {2} is the number of rows to skip, used again as a NOT IN offset.
            strSql.Append(string.Format(@"select top {0} dd.FDMANID as BillID
                                ,dd.FDMANDTLID
                                ,isnull(rownum,0) as cnt
                                ,dd.SPID
                                ,g.F_Name 
                                ,dd.SPSL
                                ,dd.SPJE
                                ,dd.SPTIME
                                ,dd.YTDATE
                                ,dd.AREACODE
                                ,dd.WORKTIME
                                ,dd.WORKJE
                                ,dd.Remark
		                        ,f.FAREANAME
                                ,h.FQDNAME
		                        ,i.FTYPENAME
		                        ,j.FJSNAME
		                        ,d.FDEPNAME
                                from POP_DMJS2_2001 dj
                                inner join POP_DMJS2_2002 dd  on dj.FDMANID=dd.FDMANID
                                left join POP_CENTER_AREA f on f.FAREAID = dd.AREACODE
                                left join POP_GOODS g on dd.SPID=g.F_id
                                left join POP_DMJS2_QD h on dd.FQDID=h.FID
                                left join POP_DMJS2_TYPE i on dd.FTYPEID=i.FID
                                left join POP_DMJS2_JS j on dd.FJSID=j.FID    
                                left join POP_DEP d on dj.F_DEP=d.F_ID
                                where    1=1 and dd.FDMANID in( SELECT  FDMANDTLID 
                                ,row_number() OVER (order by dtl.FDMANDTLID desc) AS rownum
                                from POP_DMJS2_2002 dtl 
                                left join POP_DMJS2_2001 dj on dj.FDMANID=dtl.FDMANID
                                WHERE dj.FDMANID={1} and FDMANDTLID) 
                                and FDMANDTLID not in(  select top {2} FDMANDTLID from POP_DMJS2_2002 dj where  dj.FDMANID={1} )" +
                             " order BY dd.FDMANDTLID desc ", pagesize, QuoteSqlValueQuoted(billid), page));
            return SqlHelper.ExecuteDataTable(System.Data.CommandType.Text, DBName, strSql.ToString());
        }
        /// <summary>
        /// Reads the bill header and may seed detail rows. It then returns the header table and
        /// passes values back through the ref parameters.
        /// </summary>
        public override DataTable GetNewCallPlanningList(string Billid, ref string etypeid, ref string date, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from POP_DMJS2_2001 where FDMANID=" + QuoteSqlValueQuoted(Billid) + "");
            DataTable dt = SqlHelper.ExecuteDataTable(System.Data.CommandType.Text, DBName, strSql.ToString());
            if (dt.Rows.Count > 0)
            {
                // Seeding happens only when the first header row's FETYPEID is empty; a database
                // null also counts as empty here.
                if (string.IsNullOrEmpty(dt.Rows[0]["FETYPEID"].ToString()))
                {
                    int id = 0;
                    for (int i = 0; i < dt.Rows.Count; i += 1)
                    {
                        id += 1;
                        // Each header row yields one insert: the running counter id (1, 2, ...)
                        // goes into FDMANID, the bill id into FDMANDTLID, 0 into FCOST, 1 into
                        // F_FEEID, and that row's FETYPEID into AREACODE.
                        strSql.Append("INSERT INTO POP_DMJS2_2002(FDMANID,FDMANDTLID,FCOST,AREACODE, F_FEEID)VALUES(" + id + "," + QuoteSqlValueQuoted(Billid) + ",0," + QuoteSqlValueQuoted(dt.Rows[i]["FETYPEID"].ToString()) + ",1);");
                    }
                }
            }
            // strSql still begins with the header select, so the batch sent here is that select
            // followed by any inserts. When nothing was appended, only the select runs. The local
            // count is not used afterwards.
            int count = SqlHelper.ExecuteNonQuery(System.Data.CommandType.Text, DBName, strSql.ToString());
            StringBuilder strSql2 = new StringBuilder();
            strSql2.Append(" select * from POP_DMJS2_2001 where FDMANID=" + QuoteSqlValueQuoted(Billid));
            StringBuilder strSqlNew = new StringBuilder();
            strSqlNew.Append(" select * from POP_DMJS2_2002 where FDMANID=" + QuoteSqlValueQuoted(Billid));
            DataTable dt2 = SqlHelper.ExecuteDataTable(System.Data.CommandType.Text, DBName, strSqlNew.ToString());
            // When the bill has detail rows, both ref outputs take the AREACODE text of the first
            // detail row; otherwise they keep the values the caller passed in.
            if (dt2.Rows.Count > 0)
            {
                etypeid = dt2.Rows[0]["AREACODE"].ToString();
                date = dt2.Rows[0]["AREACODE"].ToString();
            }
            // Re-reads the header after any inserts and returns it.
            return SqlHelper.ExecuteDataTable(System.Data.CommandType.Text, DBName, strSql2.ToString());
        }
    }
}
