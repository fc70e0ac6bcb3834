/*
 * Data-access overrides for ERPA8Top_98_3 that read promotion settings, departments, image rows,
 * unaudited type '91' sheets and a fixed set of btype rows from the database named by DBName. Each
 * method builds SQL text, runs it through a fresh DbHelperSQL for that database and returns the
 * first table of the result. No state is kept between calls, so the methods can be called in any
 * order. The two workbench methods follow one pattern: optional filters are appended as text with
 * single quotes doubled, one query fills the ref count, and a second query returns one page of
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using System.Data;
using System.Data.SqlClient;
using static Model.Web_Query;
using Newtonsoft.Json;
using BaseHash;
using Ionic.Zip;
using System.Management;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override DataTable GetBTypeByUserSelect(string btypeid, string DBName)
        {
            String SQlEt = "";
            List<SqlParameter> Str = new List<SqlParameter>();
            string spe = btypeid;
            char[] separator = "|".ToArray();
            string[] ssspllit = spe.Split(separator).ToArray();
            for (int i = 0; i < ssspllit.Length; i += 2)
            {
                if (i == 0)
                {
                    // Both branches append the same text, so the first piece gets no special
                    // handling.
                    SQlEt = SQlEt + " left join BTYPE_" + i;
                }
                else {
                    SQlEt = SQlEt + " left join BTYPE_" + i;
                }
                // Parameter names carry the even loop index, so they stay distinct within one
                // call.
                Str.Add(new SqlParameter("@FItemClassID_"+ i, ssspllit[i]));
                // This is true only when the piece count is even, on the last even index. For an
                // odd count such as "a|b|c" (length 3, i stops at 2, not 1), no where text is
                // appended.
                if (i == ssspllit.Length - 2)
                {
                    SQlEt = SQlEt + @" where
                    BTYPE_";
                }
            }
            // BTYPEDATA packs ten values into one comma-joined string. In order: the formatted
            // mantissa code, the promotion id, minType, minvipcardid, the max and min integral,
            // the number of btypepmtypealone rows for that promotion, the discount divided by 100
            // (85 becomes 0.85, a missing discount becomes 1.0), the btypeid and the name. The
            // text built in the loop is appended after the last LEFT JOIN.
            DataTable dt = new DbHelperSQL(DBName).Query(@"  select BTPM.name typename,
			                                                  (select dbo.F_CODE(t.ftypeid,'-') ftypeid
                                                     from mantissa t
                                                    where t.btypeid = btpm.btypeid) + ',' + CAST(ISNULL(btpm.id,0) AS varchar(10)) + ',' + + CAST(ISNULL(BTPM.minType,0) AS NVARCHAR(10)) + ',' + bmp.minvipcardid + ',' + CAST(ISNULL(bmp.maxintegral,0) AS nvarchar(10)) + ',' + CAST(ISNULL(bmp.minintegral,0) AS nvarchar(10)) + ',' + CAST(ISNULL(A.PM,0) AS nvarchar(10)) + ',' + CAST(ISNULL(BTPM.discount/100.0,1.0) AS nvarchar(10)) + ',' + btpm.btypeid+  ',' + ISNULL(BTPM.name,'0') AS BTYPEDATA
                                     from bTypePmFunc btpm
                                     LEFT JOIN bTypeMemberPmTypeAlone bmp
                                        on btpm.id = bmp.btypePmId
                                     left join (select btypepmtypealone.btypePmId,COUNT(*) as PM
                                                  from btypepmtypealone
                                                 group by btypePmId) A
                                        on A.btypepmid = btpm.id" + SQlEt, Str.ToArray()).Tables[0];
            return dt;
        }
        /// <summary>
        /// Works like GetBTypeByUserSelect, but over the pType tables. The same even-index split of
        /// ptypeid builds PTYPE_ joins, and each parameter value is the piece with
        /// Strings.ptypeSuffix appended.
        /// </summary>
        public override DataTable GetPTypeByUserSelect(string ptypeid, string DBName)
        {
            String SQlEt = "";
            List<SqlParameter> Str = new List<SqlParameter>();
            string spe = ptypeid;
            char[] separator = "|".ToArray();
            string[] ssspllit = spe.Split(separator).ToArray();
            for (int i = 0; i < ssspllit.Length; i += 2)
            {
                if (i == 0)
                {
                    SQlEt = SQlEt + " left join PTYPE_" + i;
                }
                else
                {
                    SQlEt = SQlEt + " left join PTYPE_" + i;
                }
                Str.Add(new SqlParameter("@FItemClassID_" + i, ssspllit[i] + Strings.ptypeSuffix));
                if (i == ssspllit.Length - 2)
                {
                    SQlEt = SQlEt + @" where
                    BTYPE_";
                }
            }
            // PTYPEDATA uses the same ten-field layout as BTYPEDATA. Its mantissa code is looked
            // up by matching mantissa.btypeid against the promotion's ptypeid.
            DataTable dt = new DbHelperSQL(DBName).Query(@"  select PTPM.name typename,
			                                                  (select dbo.F_CODE(t.ftypeid,'-') ftypeid
                                                     from mantissa t
                                                    where t.btypeid = ptpm.ptypeid) + ',' + CAST(ISNULL(ptpm.id,0) AS varchar(10)) + ',' + + CAST(ISNULL(PTPM.minType,0) AS NVARCHAR(10)) + ',' + pmp.minvipcardid + ',' + CAST(ISNULL(pmp.maxintegral,0) AS nvarchar(10)) + ',' + CAST(ISNULL(pmp.minintegral,0) AS nvarchar(10)) + ',' + CAST(ISNULL(A.PM,0) AS nvarchar(10)) + ',' + CAST(ISNULL(ptpm.discount/100.0,1.0) AS nvarchar(10)) + ',' + ptpm.ptypeid +  ',' + ISNULL(PTPM.name,'0') AS PTYPEDATA                                    
                                         from pTypePmFunc ptpm
                                         LEFT JOIN pTypeMemberPmTypeAlone pmp
                                            on ptpm.id = pmp.ptypePmId
                                         left join (select ptypepmtypealone.ptypePmId,COUNT(*) as PM
                                                      from ptypepmtypealone
                                                     group by ptypePmId) A
                                            on A.ptypepmid = ptpm.id" + SQlEt, Str.ToArray()).Tables[0];
            return dt;
        }


        /// <summary>
        /// 会员促销
        /// </summary>
        public override Boolean ImportCMPeriodPromotionData(String staDate, String endDate,
                            String btypeids, string LoginId, String DBName)
        {
            return true;
        }
        /// <summary>
        /// 查询部门
        /// </summary>
        public override DataTable GetDepartmentSelect(string DBName)
        {
            // Returns the id and name of every department row, with no filter.
            DataTable dt = new DbHelperSQL(DBName).Query("select id ,name from department").Tables[0];
            return dt;
        }

        /// <summary>
        /// 打包图片->用zip
        /// </summary>
        public override DataTable GetImagesZipFromBtype(string where, string DBName)
        {
            // The caller's where text is put into the Strings.chaxunimage template at its {0}
            // placeholder as given. This method only returns the rows; it builds no zip itself.
            string ssl4 = string.Format(Strings.chaxunimage, where);
            return new DbHelperSQL(DBName).Query(ssl4).Tables[0];
        }

        /// <summary>
        /// 查询未完成单据列表已检验
        /// </summary>
        public override DataTable GetBelratorWorkBenchUnfinishedBody(WorkBenchUnfinishedBody wufb, ref int count, int page, int pageSize, string DBName)
        {
            // Each non-empty filter adds a fragment made of a Strings prefix, the value with every
            // ' doubled (O'Neil becomes O''Neil), then Strings.yalt1. Empty values add nothing.
            string where = "";

            if ((wufb.sdate.IsEmpty() ? 0 : 1) == 1)
            {
                where += Strings.dateAnd1 + wufb.sdate.Replace("'", "''") + Strings.yalt1;
            }
            if ((wufb.edate.IsEmpty() ? 0 : 1) == 1)
            {
                where += Strings.dateAnd2 + wufb.edate.Replace("'", "''") + Strings.yalt1;
            }
            if ((wufb.ptypename.IsEmpty() ? 0 : 1) == 1)
            {
                where += Strings.ppcnamename + wufb.ptypename.Replace("'", "''") + Strings.yalt1;
            }
            if ((wufb.sTypeName.IsEmpty() ? 0 : 1) == 1)
            {
                where += Strings.ordetype + wufb.sTypeName.Replace("'", "''") + Strings.yalt1;
            }

            // The count is the number of body rows of unaudited type '91' sheets in [sheet] and
            // treasurysheet together. It uses the same where text as the page query, so both see
            // the same rows.
            count = new DbHelperSQL(DBName).Query(@"select s.sheetid
      from [sheet] S
     inner join Sheetbody sb
        on S.sheetid = SB.SheetId
      left join mantissa mm
        on s.btypeid = mm.btypeid
     where s.billtype in ('91')
and s.isauditing=0 " + where + @" union all select s.sheetid
      from treasurysheet S
     inner join treasurysheetbody sb
        on S.sheetid = SB.SheetId
     where s.billtype in ('91')
and s.isauditing=0 " + where).Tables[0].Rows.Count;
            DbHelperSQL cus = new DbHelperSQL(DBName);
            // Each half numbers its own rows by sb.id starting from 1. The outer ROW_NUMBER orders
            // by that number to give rn, so rows from the two sources interleave by position.
            // Paging keeps rn in the range (pageSize * (page - 1), pageSize * page]: page 3 with
            // pageSize 20 returns rn 41 to 60, and page 0 or less returns nothing. Treasurysheet
            // rows have no mantissa join and get a fixed FTypeID label.
            string sql = @"select *
  from (select y.*, ROW_NUMBER() over(order by y.row_number) as rn
  from ( select s.btypeid,
			                case
			                  when s.billtype = '91' then
			                   s.remark
			                  else
			                   s.remark
			                end as remark,
                            case
			                  when s.billtype = '91' then
			                   '盘点'
			                  else
			                   '盘点'
			                end as btypename,
		                    sb.pcode + ',' + sb.pname as ptypename,
                            mm.FTypeName FTypeID,
		                    '销售' + '#' + case when s.billtype = '91' then '91' end as dbbm,
		                    sb.szsdg as data,
		                    ROW_NUMBER() over(order by sb.id) as row_number,
                            convert(nvarchar(10),s.date,120) as Date,iif(s.billtype='91',0,' ') as ItemName,sb.producea,s.MngCode,s.SendCode
		               from [sheet] S
		              inner join Sheetbody sb
			          on S.sheetid = SB.SheetId
			          left join mantissa mm
			          on s.btypeid = mm.btypeid
		              where s.billtype in ('91')
                        and s.isauditing=0" + where + " union all select s.btypeid, " +
                  @"case
			                  when s.billtype = '91' then
			                   s.remark
			                  else
			                   s.remark
			                end as remark,
                            case
			                  when s.billtype = '91' then
			                   '盘点'
			                  else
			                   '盘点'
			                end as btypename,
		                    sb.pcode + ',' + sb.pname as ptypename,
                            '未知店' FTypeID,
		                    '销售' + '#' + case when s.billtype = '91' then '91' end as dbbm,
		                    sb.szsdg as data,
		                    ROW_NUMBER() over(order by sb.id) as row_number,
                            convert(nvarchar(10),s.date,120) as Date,iif(s.billtype='91',0,' ') as ItemName,sb.producea,s.MngCode,s.SendCode
		               from treasurysheet S
		              inner join treasurysheetbody sb
			          on S.sheetid = SB.SheetId
		              where s.billtype in ('91')
                        and s.isauditing=0" + where + @") as y) as z
where rn > " + pageSize + " * (" + page + @" - 1)
  and rn <= " + pageSize + " * (" + page + @")";
            return cus.Query(sql).Tables[0];
        }

        /// <summary>
        /// 查询未完成单据头表已检验
        /// </summary>
        public override DataTable GetBelratorWorkBenchUnfinishedIndex(WorkBenchUnfinishedIndex wufi, ref int count, int page, int pageSize, string DBName)
        {
            string where = "";
            // The nested conditional yields 2 when mtype is empty; otherwise it yields 1 only when
            // btypectype is also non-empty. So the type fragment is added only when both values
            // are given.
            if ((wufi.mtype.IsEmpty() ? 2 : (wufi.btypectype.IsEmpty() ? 0 : 1) == 1 ? 1 : 0) == 1)
            {
                // Joins the pieces in this order: the existing where, Strings.yalt, mtype,
                // Strings.Fin1, btypectype, Strings.yalt1. Quotes are doubled in both values.
                string[] da = { where, Strings.yalt, wufi.mtype.Replace("'", "''"), Strings.Fin1, wufi.btypectype.Replace("'", "''"), Strings.yalt1 };
                where = string.Concat(da);
            }
            if ((wufi.sdate.IsEmpty() ? 0 : 1) == 1)
            {
                where += Strings.dateAnd1 + wufi.sdate.Replace("'", "''") + Strings.yalt1;
            }
            if ((wufi.From_LocationName.IsEmpty() ? 0 : 1) == 1)
            {
                where += Strings.ppcbintnamename + wufi.From_LocationName.Replace("'", "''") + Strings.yalt1;
            }
            if ((wufi.EndDate.IsEmpty() ? 0 : 1) == 1)
            {
                where += Strings.dateAnd2 + wufi.EndDate.Replace("'", "''") + Strings.yalt1;
            }
            // The count comes from [sheet] header rows alone, one per matching unaudited type '91'
            // sheet, filtered by the same where text.
            count = new DbHelperSQL(DBName).Query(@"select billno
      from [sheet] S
     where s.billtype in ('91')
and s.isauditing = 0 " + where).Tables[0].Rows.Count;
            // Rows are grouped by source btype, remark, bill type, producea and date, with
            // countqty summed per group. The union with treasurysheet is paged the same way as the
            // body list, ordered by each half's date-based row number.
            string wheresql = @"select *
  from (select y.*, ROW_NUMBER() over(order by y.row_number) as rn
  from (select s.from_btypeid,
			                    case
			                  when s.billtype = '91' then
			                   s.remark
			                  else
			                   s.remark
			                end as remark,
                            case
			                  when s.billtype = '91' then
			                   '盘点'
			                  else
			                   '盘点'
			                end as btypename,
                               '盘点库存' dbbm,
                               sum(countqty) countqty,
                               producea,
                                ROW_NUMBER() over(order by s.date) as row_number,
                                convert(nvarchar(10),s.date,120) as Date,iif(s.billtype=91,0,' ') as ItemName
		                    from [sheet] S
		                   where s.billtype in ('91')
                            and s.isauditing=0" + where + @"
                           group by s.from_btypeid,s.remark,s.billtype,producea,s.date
                           union all
                           select s.from_btypeid,
			                    case
			                  when s.billtype = '91' then
			                   s.remark
			                  else
			                   s.remark
			                end as remark,
                            case
			                  when s.billtype = '91' then
			                   '盘点'
			                  else
			                   '盘点'
			                end as btypename,
                               '盘点库存' dbbm,
                               sum(countqty) countqty,
                               producea,
                                ROW_NUMBER() over(order by s.date) as row_number,
                                convert(nvarchar(10),s.date,120) as Date,iif(s.billtype=91,0,' ') as ItemName
		                    from treasurysheet S
		                   where s.billtype in ('91')
                            and s.isauditing=0" + where + @"
                           group by s.from_btypeid,s.remark,s.billtype,producea,s.date) as y) as z
where rn > " + pageSize + " * (" + page + @" - 1)
  and rn <= " + pageSize + " * (" + page + @")";
            DbHelperSQL dsp = new DbHelperSQL(DBName);
            return dsp.Query(wheresql).Tables[0];
        }

        public override DataTable GetBtypeSelect(string DBName)
        {
            // Returns the id and name of the btype rows whose typeid equals the fixed value in the
            // query.
            DataTable dt = new DbHelperSQL(DBName).Query(@"select id ,name from btype where typeid = '-3617238443016622107'").Tables[0];
            return dt;
        }
    }
}
