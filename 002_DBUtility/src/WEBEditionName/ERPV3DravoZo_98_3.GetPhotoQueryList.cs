/*
 * Builds SQL text for photo and image-type records and runs it through SqlHelper, using a
 * connection string made by appending DBName to ClassPulicParameters.Sys_DBConnString. Each
 * override assembles its statement by concatenation or string.Format, with most caller values
 * passed through EscapeSql or QuoteName. It then either returns the resulting DataTable or reports
 * success as an affected-row count above zero. GetPhotoQueryList makes two round trips: an unpaged
 * query whose row count fills count, then a paged query whose rows are returned. UpdataTypeName
 * calls IsImgType first and skips its update when the name already exists.
 */
using DBUtility;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        public override DataTable GetPhotoQueryList(string bdate, string edate, string etypeid, string btypeid, string imagetype, string chk1, int pagesize, int page, ref int count, string DBName)
        {
            // The non-empty filters are joined with no separator in the order bdate, edate,
            // btypeid, etypeid, imagetype, and the result names the joined table rather than
            // forming a WHERE clause.
            string where = "";
            if (!string.IsNullOrEmpty(bdate))
            {
                where = string.Format(@"{0}", bdate);
            }
            if (!string.IsNullOrEmpty(edate))
            {
                where = where + string.Format(@"{0}", edate);
            }
            if (!string.IsNullOrEmpty(btypeid))
            {
                where = where + string.Format(@"{0}", btypeid);
            }
            if (!string.IsNullOrEmpty(etypeid))
            {
                where = where + string.Format(@"{0}", etypeid);
            }
            if (!string.IsNullOrEmpty(imagetype))
            {
                where = where + string.Format(@"{0}", imagetype);
            }
            string chkShow = string.Empty;
            // chk1 must not be null, since Contains is called on it directly; when it holds a "1",
            // chkShow puts "N" into the column list between SnapTime and FillName.
            if (chk1.Contains("1"))
            {
                chkShow = "N";
            }
            else
            {
                chkShow = "";
            }

            // Ten slots are joined in order; slots 7 and 9 receive the page and pagesize numbers
            // below.
            string[] cmd = new string[10];
            cmd[0] = @"select U.Num,ti.IsAppearSalesManage,L.PhotoName,L.TypeNum, l.UpLoadTime,T.TypeName,L.Id,L.[Path],"
                + @" L.BillId,convert(varchar,bs.Num) BillNum,L.PhotoExplain,Case when L.IsStop='Y' then '是'"
                + @" when L.IsStop='' then '否' end as IsStop,"
                + @" CASE WHEN bs.SnapTime is null THEN PP.WorkDate  else bs.SnapTime  END as SnapTime ,";
            cmd[1] = chkShow;
            cmd[2] = @" FillName,n.num FillBillNm,k.name as Efullname from s_BasePhoto L"
                + @" inner join ";
            // With every filter empty this becomes "[s_]"; with bdate "a" and imagetype "b" it
            // becomes "[s_ab]".
            cmd[3] = QuoteName("s_" + where);
            cmd[4] = @" U ON L.Id=U.id"
                + @" left join P_Worklog pp on pp.num=u.BillNum "
                + @" inner join s_BaseTempletDetailImageType T on L.TypeNum=T.TypeNum "
                + @" INNER JOIN s_InterfaceSetDetail ti on T.IsAppearSalesManage=ti.IsAppear "
                + @" left join p_source bs on L.bills=bs.Sources "
                + @" left join emp k on l.Efullname=k.effect8 "
                + @" left join org n on l.Wdeptname=n.num "
                + @" WHERE L.BillType='" + SysStandardClass.SBillName.s_BatchEditGridCard_SDate + "'"
                + @" and (case when (select REPLACE(property,'.json','') from s_interfaceset where id=1)=2 then pp.sources"
                + @"    else ti.Sources end)='" + SysStandardClass.SPagePath.s_rPContractInfo_page + "'";
            cmd[5] = chkShow;
            // page is used as the number of rows skipped, not as a page index: page 20 with
            // pagesize 10 yields "OFFSET 20 ROWS FETCH NEXT 10".
            cmd[6] = @" order by U.iRowDate desc OFFSET ";
            // dsd and dsj refer to the same array as cmd, so writing through them fills cmd[7] and
            // cmd[9].
            string[] dsd = cmd;
            int dse = 7;
            string d = page.ToString();
            dsd[dse] = d;
            cmd[8] = " ROWS FETCH NEXT ";
            string[] dsj = cmd;
            int dsk = 9;
            string j = pagesize.ToString();
            dsj[dsk] = j;
            string dso = string.Concat(cmd);
            // This unpaged query repeats the select and joins but ends at the ORDER BY, with
            // chkShow and an extra column list appended after it.
            string[] dsn = new string[7];
            dsn[0] = "select U.Num,ti.IsAppearSalesManage,L.PhotoName,L.TypeNum, l.UpLoadTime,T.TypeName,L.Id,L.[Path],"
                + " L.BillId,convert(varchar,bs.Num) BillNum,L.PhotoExplain,Case when L.IsStop='Y' then '是'"
                + " when L.IsStop='' then '否' end as IsStop,"
                + " CASE WHEN bs.SnapTime is null THEN PP.WorkDate  else bs.SnapTime  END as SnapTime ,";
            dsn[1] = chkShow;
            dsn[2] = " FillName,n.num FillBillNm,k.name as Efullname from s_BasePhoto L"
                + " inner join ";
            dsn[3] = QuoteName("s_" + where);
            dsn[4] = " U ON L.Id=U.id"
                + " left join P_Worklog pp on pp.num=u.BillNum "
                + " inner join s_BaseTempletDetailImageType T on L.TypeNum=T.TypeNum "
                + " INNER JOIN s_InterfaceSetDetail ti on T.IsAppearSalesManage=ti.IsAppear "
                + " left join p_source bs on L.bills=bs.Sources "
                + " left join emp k on l.Efullname=k.effect8 "
                + " left join org n on l.Wdeptname=n.num "
                + " WHERE L.BillType='" + SysStandardClass.SBillName.s_BatchEditGridCard_SDate + "'"
                + " and (case when (select REPLACE(property,'.json','') from s_interfaceset where id=1)=2 then pp.sources"
                + "    else ti.sources end)='" + SysStandardClass.SPagePath.s_rPContractInfo_page + "' order by U.iRowDate desc ";
            dsn[5] = chkShow;
            dsn[6] = " L.Id, L.PhotoName, L.TypeNum, convert(varchar, L.Uploadtime,120) Uploadtime,L.FillId,T.TypeName,t.IsDefault,";
            string fse = string.Concat(dsn);
            DataTable ds;
            ds = SqlHelper.ExecuteDatableByP(ClassPulicParameters.Sys_DBConnString + DBName, fse);
            // count is taken from the number of rows in the unpaged result, and it is set before
            // the paged query runs.
            count = ds.Rows.Count;
            return SqlHelper.ExecuteDatableByP(ClassPulicParameters.Sys_DBConnString + DBName, dso);
        }
        public override DataTable ImageType(string DBName)
        {
            // string.Format with no arguments still processes braces in the configured text, which
            // is then run as the query.
            string s = string.Format(SysStandardClass.TableName.s_photo);
            return SqlHelper.ExecuteDatableByP(ClassPulicParameters.Sys_DBConnString + DBName, s);
        }
        public override bool UpdateImgType(string isstop, string typeusercode, string DBName)
        {
            // The timestamp below is passed as a third format argument, but this format uses only
            // the two placeholders for IsStop and DelSign.
            string str = SysStandardClass.TableName.s_photo + @" SET  IsStop ='{0}',DelSign='{1}'";
            string str2 = EscapeSql(isstop);
            string str3 = EscapeSql(typeusercode);

            string s = string.Format(
                str,
                str2, str3, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            // Success means at least one row was affected; zero matching rows gives false rather
            // than an error.
            return SqlHelper.ExecuteSqlCountByP(ClassPulicParameters.Sys_DBConnString + DBName, s) > 0;
        }
        public override bool AddImgType(string typename, string DBName)
        {
            // The configured s_photo text acts as the format string, with the new GUID at {0}, the
            // StrVerChg.g result at {1}, the raw name at {2} and the timestamp at {3}.
            string str = Guid.NewGuid().ToString();

            string str2 = SysStandardClass.TableName.s_photo;
            object[] cc = new object[4];
            cc[0] = str;
            cc[1] = StrVerChg.g(typename);
            cc[2] = typename;
            string fge = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            cc[3] = fge;
            string s = string.Format(str2, cc);

            return SqlHelper.ExecuteSqlCountByP(ClassPulicParameters.Sys_DBConnString + DBName, s) > 0;
        }
        public override bool IsImgType(string typename, string DBName)
        {
            string s = string.Format(@"SELECT COUNT(1) FROM s_basephoto m WHERE m.PhotoName='{0}'", EscapeSql(typename));
            DataTable temp = SqlHelper.ExecuteDatableByP(ClassPulicParameters.Sys_DBConnString + DBName, s);
            // The cast works because SQL Server returns COUNT as int; any positive count means the
            // name is already used.
            return ((int)temp.Rows[0][0] > 0 ? true : false);
        }
        public override bool UpdataTypeName(string typename, string num, string DBName)
        {
            // An existing photo name returns true without running the update, so callers see
            // success even though nothing changed.
            if (IsImgType(typename, DBName))
            {
                return true;
            }
            string timestr = SysStandardClass.TableName.s_photo + @" SET PhotoName ='{0}',UpdateTime ='{2}' WHERE TypeNum ='{1}'";

            string nametr = EscapeSql(typename);
            string numtr = EscapeSql(num);
            // The argument order maps the escaped name to {0}, num to the TypeNum filter at {1},
            // and the current time to {2}.
            string s = string.Format(timestr, nametr, numtr, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return SqlHelper.ExecuteSqlCountByP(ClassPulicParameters.Sys_DBConnString + DBName, s) > 0;
        }
        public override bool deleteImgData(string BillId, string typeid, string DBName)
        {
            // The format has no placeholders, so BillId and typeid are ignored here and the base
            // statement is just the unconditional WHERE 1=1.
            string sql = string.Format(@"DELETE from s_basephoto  WHERE 1=1", BillId, typeid);
            // The BillId filter is added only when this check query returns rows; the check itself
            // looks for stopped ('Y') photos on that bill.
            if (SqlHelper.ExecuteDatableByP(ClassPulicParameters.Sys_DBConnString + DBName, string.Format("select  count(1) from  s_basephoto where IsStop='Y' and  BillId='{0}' and 1=1{1}", EscapeSql(BillId), string.Empty)).Rows.Count > 0)
            {
                sql = sql + string.Format(@"  AND BillId='{0}' AND 1=1", EscapeSql(BillId), string.Empty);
            }

            return SqlHelper.ExecuteSqlCountByP(ClassPulicParameters.Sys_DBConnString + DBName, sql) > 0;
        }
        public override DataTable GetPhotosById(string BillId, string typename, string DBName)
        {
            string where = string.Empty;
            // typename is treated as a column name, bracket-quoted, and compared with the literal
            // 'True'.
            if (!string.IsNullOrEmpty(typename))
            {
                where = string.Format(@" and  {0}='{1}'", QuoteName(typename), "True");
            }
            // Only rows whose joined image type has DelSign 'Y' are kept, and Uploadtime is
            // formatted with style 120 as yyyy-mm-dd hh:mi:ss text.
            string s = string.Format(
                @"SELECT m.TypeNum,m.Id,m.PhotoName,Convert(varchar,m.Uploadtime,120) Uploadtime,m.FillId,n.TypeName,n.IsDefault
                    FROM s_basephoto m LEFT JOIN s_BaseTempletDetailImageType n on m.TypeNum=n.TypeNum  WHERE m.BillId='{0}' and n.DelSign='Y'{1}", EscapeSql(BillId), where);
            return SqlHelper.ExecuteDatableByP(ClassPulicParameters.Sys_DBConnString + DBName, s);
        }

        public override DataTable GetAllRegisterInfo(string virtualname, string DbName)
        {
            var where = "";
            // virtualname is used as a column name of the image-type table and compared with an
            // empty string.
            if (!string.IsNullOrEmpty(virtualname))
                where = string.Format(" AND {0}='{1}'", QuoteName(virtualname), string.Empty);
            else
                where="";
            // At most 900 rows are returned, newest iRowDate first; the NOLOCK hint reads without
            // taking shared locks, so uncommitted rows can appear.
            string s = string.Format(
                "Select Top 900  *  From s_BaseSingleImage WITH (NOLOCK) where TypeNum in (select TypeNum from s_BaseTempletDetailImageType where 1=1{0} ){1}", where, "  ORDER BY  iRowDate DESC");
    
            return SqlHelper.ExecuteDatableByP(ClassPulicParameters.Sys_DBConnString + DbName, s);
        }
        private static string QuoteName(string name)
        {
            // Each dot-separated part is bracketed with any ']' doubled, so "dbo.a]b" becomes
            // "[dbo].[a]]b]"; a null name throws.
            return string.Join(".", name.Split('.').Select(p => "[" + p.Replace("]", "]]") + "]"));
        }
    }
}
