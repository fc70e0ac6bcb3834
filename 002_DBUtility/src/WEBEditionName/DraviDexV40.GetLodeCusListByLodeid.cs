/*
 * Builds SQL text for a bill's customer pack lines, customer selection and insertion, date-based
 * deletion, tag listing, parent-code lookup and a paged shelf list, and runs it against the
 * connection that CommonFun.DBConnectString.GetSqlConn returns for DBName. Each method assembles
 * one statement from its arguments, passing string inputs through EscapeSqlLiteral, and then calls
 * a DataHelper NoLog method. Query methods return the first table of the result,
 * DelNoSaveSimpleCallPlanning returns the int from ExecuteSqlNoLog, and GetPtypeParid returns a
 * string. The methods share no fields, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : DBUtility.WEBEditionName.BaseWEBEditionName
    {
        public override DataTable GetLodeCusListByLodeid(string where, string billid, string DBName)
        {
            StringBuilder temSql = new StringBuilder();

            // The customer and tag tables are both LEFT JOINed, so every pack line for the bill is
            // returned, and missing customer or tag values come back as empty strings through
            // isnull.
            temSql.Append(@"SELECT a.pid, isnull(a.cusid, '') cusid, a.fd fullname, isnull(b.code, '') code, isnull(b.name, '') name, isnull(n.tag, '') as tstate, isnull(a.lxr, '') lxr, isnull(a.lxrmobile, '') lxrmobile, isnull(a.lxraddr, '') lxraddr, isnull(a.beizhu, '') beizhu FROM tb_checkinv_pack_b a left join tb_customer b ON a.cusid = b.id LEFT JOIN hz_px_tskh_customers n ON n.customers_id = b.id AND n.tszt = " + CommonFun.Comm.isnull);

            // The gldwid and tagkzt conditions belong to the ON clause of the tag join, not to
            // WHERE, so they only decide which tag row matches. A customer with no matching tag
            // still appears, with tstate ''. The where argument fills gldwid and billid fills pid.
            temSql.AppendFormat(@" AND n.gldwid = '{0}' AND n.tagkzt = " + CommonFun.Comm.isnull + @" WHERE a.pid = '{1}' AND a.flag = " + CommonFun.Comm.isnull, EscapeSqlLiteral(where), EscapeSqlLiteral(billid));

            return DataHelper.QueryDatasetNoLog(CommonFun.DBConnectString.GetSqlConn(DBName), temSql.ToString()).Tables[0];
        }

        public override DataTable GetSelectCustomersToSimple(string customerid, string billid, string DBName)
        {
            string[] temArr = new string[customerid.Length];
            string sqlCusIDs = string.Empty;
            // An empty customerid leaves temArr with zero length, so the loop adds nothing and the
            // IN list becomes just ''.
            if (!string.IsNullOrEmpty(customerid))
            {
                string temCus = customerid;
                char[] temSplit = new char[1] { ',' };
                temArr = temCus.Split(temSplit);
            }
            else
            {
                sqlCusIDs = @"'',";
            }

            StringBuilder temSql = new StringBuilder();
            for (int i = 0; i < temArr.Length; i++)
            {
                string tem = temArr[i];
                char[] temSplit = new char[1] { '@' };
                string[] temArrNum = tem.Split(temSplit);
                // Each comma-separated item is split on '@'. For example, "C001@0" looks up an id
                // whose code or fullname is C001. Any item whose second field is not "0" must have
                // at least five fields, because field 4 is read next.
                if (temArrNum[1] == "0")
                {
                    sqlCusIDs = sqlCusIDs + @"
( SELECT TOP 1 id FROM tb_customer WHERE N'" + EscapeSqlLiteral(temArrNum[0]) + @"' IN (code, fullname) ),";
                }
                else
                {
                    // When field 4 equals CommonFun.Comm.isnull, the item adds an empty id.
                    // Otherwise field 1 is matched directly against tb_customer.id.
                    if (temArrNum[4] == CommonFun.Comm.isnull)
                    {
                        sqlCusIDs = sqlCusIDs + @"
'',";
                    }
                    else
                    {
                        sqlCusIDs = sqlCusIDs + @"
( SELECT TOP 1 id FROM tb_customer WHERE N'" + EscapeSqlLiteral(temArrNum[1]) + @"' = id ),";
                    }
                }
            }

            // Every branch above ends its piece with a comma, so there is always a trailing comma
            // to drop. For example, "'',X," becomes "'',X".
            sqlCusIDs = sqlCusIDs.Remove(sqlCusIDs.Length - 1, 1);

            // The script keeps the matching customers that have IsSendLogistics = 2 in #ids. It
            // inserts one pack line per customer, with a zero flag and empty text fields, and
            // takes addr from the 'Xian' extension item. Its only result set is the final id list,
            // which becomes Tables[0].
            temSql.Append(@"select id into #ids from tb_customer 
where id in ( " + sqlCusIDs + @" ) and IsSendLogistics = 2

insert into tb_checkinv_pack_b
(
 [pid],[cusid],[fd],[addr],[beizhu],[lxr],[lxrmobile],[lxraddr],[Flag],[HasPY],[StockUp],[ReMark],[ChannelKu],[CusKu],[YongMingKu]
)
select 
 N'" + EscapeSqlLiteral(billid) + @"' as pid, tb_customer.id cusid
,tb_customer.FullName as fd 
,isnull((select rb.Extension from tb_DownPager r
	inner join tb_DownPagerExte rb on r.DownPager_Id=rb.DownPager_Id
	where r.RefFieldTable = N'tb_customer' and r.RefTableId = tb_customer.Id and r.item = N'Xian'),'')  as addr ,'' beizhu ,'' lxr ,'' lxrmobile ,'' lxraddr
,0 as [Flag]
,0 as [HasPY]
,0 as [StockUp]
,'' as [ReMark]
,'' as [ChannelKu]
,'' as [CusKu]
,'' as [YongMingKu]
from tb_customer 
where id in ( select id from #ids )
order by FullName

select id from #ids

drop table #ids");

            string strSql = temSql.ToString();

            return DataHelper.QueryDatasetNoLog(CommonFun.DBConnectString.GetSqlConn(DBName), strSql).Tables[0];
        }

        public override int DelNoSaveSimpleCallPlanning(string count, string issave, string DBName)
        {
            StringBuilder sb = new StringBuilder();
            // When issave equals isnull, the cutoff is counted from today at midnight, because
            // style 120 cut to 10 characters keeps only yyyy-mm-dd. Otherwise it is counted from
            // the current time. With count "7", rows older than seven days are deleted. count must
            // convert to INT.
            if (issave == CommonFun.Comm.isnull)
            {
                sb.Append(@"DELETE FROM Tb_Check_Stock_EndDate_COMP" + Environment.NewLine + @"WHERE dtime < DATEADD(DAY, -CONVERT(INT, N'" + EscapeSqlLiteral(count) + @"'), CONVERT(VARCHAR(10), GETDATE(), 120)) ");
            }
            else
            {
                sb.Append(@"DELETE FROM Tb_Check_Stock_EndDate_COMP" + Environment.NewLine + @"WHERE dtime < DATEADD(DAY, -CONVERT(INT, N'" + EscapeSqlLiteral(count) + @"'), GETDATE()) ");
            }


            return DataHelper.ExecuteSqlNoLog(CommonFun.DBConnectString.GetSqlConn(DBName), sb.ToString());
        }

        /// <summary>
        /// Parses customerid exactly as GetSelectCustomersToSimple does, but only returns the
        /// distinct matching ids with IsSendLogistics = 2 and writes nothing.
        /// </summary>
        public override DataTable GetSimpleCustomeres(string customerid, string DBName)
        {

            string[] temArr = new string[customerid.Length];
            string sqlCusIDs = string.Empty;
            if (!string.IsNullOrEmpty(customerid))
            {
                string temCus = customerid;
                char[] temSplit = new char[1] { ',' };
                temArr = temCus.Split(temSplit);
            }
            else
            {
                sqlCusIDs = @"'',";
            }

            StringBuilder temSql = new StringBuilder();
            for (int i = 0; i < temArr.Length; i++)
            {
                string tem = temArr[i];
                char[] temSplit = new char[1] { '@' };
                string[] temArrNum = tem.Split(temSplit);
                if (temArrNum[1] == "0")
                {
                    sqlCusIDs = sqlCusIDs + @"
( SELECT TOP 1 id FROM tb_customer WHERE N'" + EscapeSqlLiteral(temArrNum[0]) + @"' IN (code, fullname) ),";
                }
                else
                {
                    if (temArrNum[4] == CommonFun.Comm.isnull)
                    {
                        sqlCusIDs = sqlCusIDs + @"'',";
                    }
                    else
                    {
                        sqlCusIDs = sqlCusIDs + @"
( SELECT TOP 1 id FROM tb_customer WHERE N'" + EscapeSqlLiteral(temArrNum[1]) + @"' = id ),";
                    }
                }
            }

            sqlCusIDs = sqlCusIDs.Remove(sqlCusIDs.Length - 1, 1);

            temSql.Append(@"select distinct tb_customer.id from tb_customer 
where tb_customer.id in ( " + sqlCusIDs + @" ) and tb_customer.IsSendLogistics = 2");

            string strSql = temSql.ToString();

            return DataHelper.QueryDatasetNoLog(CommonFun.DBConnectString.GetSqlConn(DBName), strSql).Tables[0];
        }

        public override DataTable GetPtypeList(string aSel, string aCondition, string parid, string DBName)
        {
            string tem = string.Empty;

            // A non-empty parid keeps tags whose parid matches it or whose parid is shorter than
            // 36 characters.
            if (!string.IsNullOrEmpty(parid))
            {
                if (parid.Length > 0)
                {
                    tem = @" 
and (tb_Protocol..hz_js_toptag.parid = N'" + EscapeSqlLiteral(parid) + @"' or len(tb_Protocol..hz_js_toptag.parid ) < 36 )
";
                }
            }
            else
            {
                tem = @" ";
            }

            // A recognised aSel replaces the parid filter instead of adding to it. "0" filters by
            // typid, CusTye by classid, and "2" by a tsorg prefix. Any other aSel leaves the parid
            // filter in place.
            if (!string.IsNullOrEmpty(aSel) && !string.IsNullOrEmpty(aCondition))
            {
                if (aSel == "0")
                {
                    tem = @"
and tb_Protocol..hz_js_toptag.typid = N'" + EscapeSqlLiteral(aCondition.Trim()) + @"' ";
                }
                else if (aSel == CommonFun.Comm.CusTye)
                {
                    tem = @"
and tb_Protocol..hz_js_toptag.classid = N'" + EscapeSqlLiteral(aCondition.Trim()) + @"' ";
                }
                else if (aSel == "2")
                {
                    tem = @"
and tb_Protocol..hz_js_toptag.tsorg like N'" + EscapeSqlLiteral(aCondition.Trim()) + @"%' ";
                }
            }

            DataTable dt = new DataTable();

            // lev is tsorg with both star characters removed, and it is used for ordering.
            // fullname joins tsorg, a space, the shelf name and the class name. DISTINCT removes
            // duplicate rows that the joins produce.
            string sqlPtype = @" select distinct
  replace(replace(tb_Protocol..hz_js_toptag.tsorg, N'☆', N''), N'✩', N'') as lev, isnull(tb_Protocol..hz_js_toptag.tsorg, '') + ' ' + isnull(a.Name, '') +  isnull(b.name, '') as fullname
from tb_Protocol..hz_js_toptag 
left join tb_ShelvesIDName a on tb_Protocol..hz_js_toptag.tsorg = a.tsorg
left join tb_Protocol..hz_js_topclass b on tb_Protocol..hz_js_toptag.classid = b.classid
where 1=1  ";
            sqlPtype = sqlPtype + tem + @"
order by lev, fullname";

            string strSql = sqlPtype;

            return DataHelper.QueryDatasetNoLog(CommonFun.DBConnectString.GetSqlConn(DBName), strSql).Tables[0];
        }

        /// <summary>
        /// 返回父节点
        /// </summary>
        public override string GetPtypeParid(string Parid, string DBName)
        {
            // Any exception, including one from calling ToString on the scalar result, makes the
            // method return CommonFun.Comm.isnull instead of a parent code.
            try
            {
                string sql = string.Format(@"select parid from tb_codetype where ModelTypeCode=N'{0}'", EscapeSqlLiteral(Parid));
                return DataHelper.GetSingleNoLog(CommonFun.DBConnectString.GetSqlConn(DBName), sql).ToString();

            }
            catch (Exception ex)
            {
                return CommonFun.Comm.isnull;
            }
        }

        /// <summary>
        /// 货架负责人
        /// </summary>
        public override DataTable GetStore(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
        {
            string where = "";

            // Without parid, no filter is applied. With it, shelves are limited to people listed
            // under that department with tag 0.
            if (string.IsNullOrEmpty(parid))
            {
                where = @"";
            }
            else
            {
                where = @"where ts.parid in
(
select personID from tb_protocol..hz_Department_PersonList
where deptid = '" + EscapeSqlLiteral(parid) + @"' and tag = 0
)";
            }


            // A non-empty nameORcode replaces the department filter. CusTye matches a name prefix
            // or an exact code. Any other selType matches a FullName prefix, or ExtTSOrg with LIKE
            // but no added wildcard.
            if (!string.IsNullOrEmpty(nameORcode))
            {
                if (selType == CommonFun.Comm.CusTye)
                {
                    where = string.Format(@"where ( ts.name like '{0}%' or ts.code = '{0}')", EscapeSqlLiteral(nameORcode));
                }
                else
                {
                    where = string.Format(@"where ( ts.FullName like '{0}%' or ts.ExtTSOrg like '{0}')", EscapeSqlLiteral(nameORcode));
                }
            }

            string[] temArr = new string[7];
            temArr[0] = @"     
select * from
(
select row_number() over (order by code) as rowid,
              FullName,code,Name
from tb_ShelvesIDName ts
";
            temArr[1] = where;
            temArr[2] = @"
) t
where rowid between ";
            // page is used as a row offset, not a page number. With page 20 and pagesize 10, rows
            // 21 through 30 of the code-ordered list are returned.
            int diff = 0;
            diff = page + 1;
            temArr[3] = (diff).ToString();
            temArr[4] = @" and ";
            diff = page + pagesize;
            temArr[5] = (diff).ToString();
            temArr[6] = @"
order by rowid";

            // The seven pieces are concatenated into a single statement before it runs.
            string sql = string.Format(string.Concat(temArr), new object[0]);

            return DataHelper.QueryDatasetNoLog(CommonFun.DBConnectString.GetSqlConn(DBName), sql).Tables[0];
        }

    }
}
