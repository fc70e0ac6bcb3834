/*
 * Builds SQL Server query text from the caller's arguments and runs it against the database named
 * by DbName/DBName, returning tables or single values about production lines, product types
 * (ptypeid), sale quantities and outlets (tbtype). Every user-supplied value passes through
 * EscapeSqlValue before being concatenated into the SQL. Each method opens its connection through
 * SqlHelper (or GetConnection) and keeps no state between calls. GetBtypeSelect also hands back a
 * total row count through its ref parameter so callers can page the results.
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3:BaseWEBEditionName
    {

        public override DataTable GetLinesPtypeBySome(string DbName, string line, string loginUser, string submitDate)
        {
            var sb = new StringBuilder();
            // Without a line, ptypeids come from production records entered by the user on the
            // exact submit day, plus bill items the user added in the same calendar month; UNION
            // merges both sources and drops duplicate ids.
            if (string.IsNullOrEmpty(line))
            {
                sb.Append(@" select ptypeid from tManfBillQty  WITH (NOLOCK) ");
                sb.Append(@" where 1=1 ");
                sb.Append(@" and isnull(ptypeid,'')<>'' ");
                // Style 120 turns tu_date into 'yyyy-mm-dd', so submitDate must be in that form to
                // match a whole day.
                sb.Append(@" and tu_user='" + EscapeSqlValue(loginUser) + "' and convert(varchar(10),tu_date,120)='" + EscapeSqlValue(submitDate) + "' ");
                sb.Append(@" union ");
                sb.Append(@" select b.ptypeid from billgood a INNER JOIN tbillgood b on a.id=b.billid ");
                // Year and month are compared separately, so a submitDate of '2024-05-17' matches
                // any bill dated in May 2024.
                sb.Append(@" where year(a.billdate) = year('" + EscapeSqlValue(submitDate) + "') and month(a.billdate) = month('" + EscapeSqlValue(submitDate) + "') and a.adder='" + EscapeSqlValue(loginUser) + "'");
                sb.Append(@" and a.posflag='21' ");
                sb.Append(@" and isnull(b.ptypeid,'')<>'' ");
            }
            else
            {
                sb.Clear();
                // With a line, the inner join to tptype keeps only ptypeids whose product row is
                // not flagged deleted, and the user may be either the one who entered the record
                // or its checker.
                sb.Append(@" select ptypeid from tManfBillQty tn  WITH (NOLOCK) ");
                sb.Append(@" inner join tptype pt on tn.ptypeid=pt.id ");
                sb.Append(@" and isnull(pt.deleted,0)=0 ");
                sb.Append(@" where 1=1 ");
                sb.Append(@" and isnull(ptypeid,'')<>'' ");
                sb.Append(@" and tn.line='" + EscapeSqlValue(line) + "' and (tn.tu_user='" + EscapeSqlValue(loginUser) + "' or tn.checker='" + EscapeSqlValue(loginUser) + "') ");
                sb.Append(@" union ");
                sb.Append(@" select b.ptypeid from billgood a INNER JOIN tbillgood b on a.id=b.billid ");
                sb.Append(@" where year(a.billdate) = year('" + EscapeSqlValue(submitDate) + "') and month(a.billdate) = month('" + EscapeSqlValue(submitDate) + "') and a.adder='" + EscapeSqlValue(loginUser) + "' and b.line='" + EscapeSqlValue(line) + "'");
                sb.Append(@" and a.posflag='21' and b.line is not null ");
                sb.Append(@" and isnull(b.ptypeid,'')<>'' ");
            }
           var dt = SqlHelper.ExecuteDataTable(SqlHelper.GetConnection(DbName),sb.ToString());
           return dt;
        }
        public override string GetCompleteDegree(string DBName, string loginUser, string line, string submitDate)
        {
            try
            {
                // Tp carries the arguments as one row; qupfs sums produced quantity per line and
                // ptypeid for the user's records on that day, pds sums billed quantity per line
                // and ptypeid for the user's bills on the given line, and CompleteDegree is
                // produced divided by billed, rounded to two decimals (150 produced over 200
                // billed gives 0.75).
                string str4 = @"with Tp as (select '" + EscapeSqlValue(line) + @"' line ,'" + EscapeSqlValue(loginUser) + @"' loginUser,'" + EscapeSqlValue(submitDate)
                    + @"' submitDate), qupfs as (select tn.line,tn.ptypeid,sum(tn.ProduceQty) ProduceQty from tManfBillQty tn WITH (NOLOCK),Tp where convert(varchar(10),tn.tu_date,120)=Tp.submitDate and tn.tu_user='" + EscapeSqlValue(loginUser)
                    + @"' group by tn.line,tn.ptypeid), pds as (select b.line Line,b.ptypeid,sum(b.billqty) Qty from billgood a INNER JOIN tbillgood b on a.id=b.billid where a.adder='" + EscapeSqlValue(loginUser)
                    + @"' and b.line='" + EscapeSqlValue(line)
                    + @"' group by b.line,b.ptypeid) select qupfs.ptypeid,qupfs.ProduceQty, pds.Qty,Round(CAST( qupfs.ProduceQty  AS FLOAT) / Cast (pds.Qty as FloaT),2)CompleteDegree  from qupfs,pds where qupfs.line=pds.Line";
                // The object from SqlHelper.ExecuteObject is turned into text, so callers receive
                // the degree as a string.
                return SqlHelper.ExecuteObject(SqlHelper.GetConnection(DBName), str4).ToString();
            }
            catch(Exception e)
            {
                // On failure the exception message is returned in place of a degree, so callers
                // get a string either way and must tell the two apart themselves.
                return e.Message;
            }
          
        }
        /// <summary>
        /// 获取指定时间段的销售数量
        /// </summary>
        /// <param name="btypeid">网点ID</param>
        /// <param name="staDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="DBName">当前帐套</param>
        /// <returns></returns>
        public override string GetHttpPtypeSaleNum(string btypeid, string staDate, string endDate, string DBName)
        {
            // isnull turns an empty sum into 0, so an outlet with no bills in the range yields
            // "0"; BETWEEN includes both end dates.
            string str = string.Format(@"select isnull(sum(b.billqty),0) from billgood a INNER JOIN tbillgood b on a.id=b.billid where a.btypeid='{0}' and a.billdate between '{1}' and '{2}'", EscapeSqlValue(btypeid), EscapeSqlValue(staDate), EscapeSqlValue(endDate));
            return SqlHelper.ExecuteObject(SqlHelper.GetConnection(DBName), str).ToString();
        }
        /// <summary>
        /// 根据业务员昵称搜索网点或者根据父级id 获取子集网点集合
        /// </summary>
        /// <param name="fullNameOrUserCode"></param>
        /// <param name="parid"></param>
        public override DataTable GetBtypeSelect(string fullNameOrUserCode, string parid, ref int count, int page, int pageSize, string DBName)
        {
            string sqlStr = "";
            string sql = "";
            string mysql = "";
            // A non-empty parid takes precedence and lists that parent's children;
            // fullNameOrUserCode is ignored in that case.
            if (!string.IsNullOrEmpty(parid))
            {
                sql = String.Format("Select Count(0) from tbtype a WHERE parid='{0}'", EscapeSqlValue(parid));
                // Page numbers start at 1: page 3 with pageSize 20 skips 40 rows and returns rows
                // 41 to 60.
                mysql = string.Format(@"select a.Id Btypeid ,a.Names Btypeids from (select id ,Postid,parid, [Names] from tbtype where parid = '{0}') a
  LEFT JOIN tpostall b on b.id = a.postid order by a.postid,a.id OFFSET {1} row FETCH NEXT {2} ROW ONLY", EscapeSqlValue(parid), (page-1) * pageSize, pageSize);
                count = Convert.ToInt32(SqlHelper.ExecuteObject(GetConnection(DBName), sql));
                return SqlHelper.ExecuteDataTable(GetConnection(DBName), mysql);
            }
            else
            {
                if (string.IsNullOrEmpty(fullNameOrUserCode))
                {
                    // With no search text this LIKE matches every non-null id, so the filter only
                    // keeps the WHERE clause well formed.
                    sqlStr = sqlStr + @" and a.id LIKE '%%'";
                }
                else
                {
                    // The search text matches a substring of either the person's full name or
                    // their user code.
                    sqlStr = sqlStr + @" and (p.FullName LIKE '%" + EscapeSqlValue(fullNameOrUserCode) + "%'";
                    sqlStr = sqlStr + @" OR p.usercode LIKE '%" + EscapeSqlValue(fullNameOrUserCode) + "%'";
                    sqlStr = sqlStr + @" ) ";
                }
                // The count runs over the same joins and filter as the page query, so count is the
                // total of matching rows across all pages, not just the returned page.
                sql = string.Format(@"with temp as (SELECT  o.Names OName,a.Id Btypeid ,a.Names Btypeids
                                    from  tbtype a left join tpbtype b  on a.id = b.btypeid left join tPerson p on b.PersonalId = p.Id
                                    left join tpostall c on a.postid = c.Id left join torganiz o on o.id = a.organizid
                                    WHERE 1=1 {0}  ) Select Count(0) from temp", sqlStr);
                count = Convert.ToInt32(SqlHelper.ExecuteObject(GetConnection(DBName), sql));
                mysql = string.Format(@"SELECT  o.Names OName,a.Id Btypeid ,a.Names Btypeids
                                    from  tbtype a left join tpbtype b  on a.id = b.btypeid left join tPerson p on b.PersonalId = p.Id
                                    left join tpostall c on a.postid = c.Id left join torganiz o on o.id = a.organizid
                                    WHERE 1=1 {0} ORDER BY OName OFFSET {1} ROW FETCH NEXT {2} ROW ONLY", sqlStr, (page-1) * pageSize, pageSize);
                return SqlHelper.ExecuteDataTable(GetConnection(DBName), mysql);
            }
         
        }
        public override DataTable GetTodayBillTotalWithMapSubmit(string btypeid, string DBName, string submitDate)
        {
            // Totals billed quantity per production line for one outlet on the single day given by
            // submitDate, compared as 'yyyy-mm-dd'.
            var strsql = String.Format(@"select b.line,sum(b.billqty) Qty from billgood a INNER JOIN tbillgood b on a.id=b.billid where a.btypeid='{0}' and convert(varchar(10),a.billdate,120)='{1}' group by b.line", EscapeSqlValue(btypeid), EscapeSqlValue(submitDate));
            return SqlHelper.ExecuteDataTable(SqlHelper.GetConnection(DBName), strsql);
        }
    }
}
