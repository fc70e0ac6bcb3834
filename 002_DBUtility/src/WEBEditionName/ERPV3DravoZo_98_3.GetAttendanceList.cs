/*
 * Reads attendance and field-visit records for a partial ERP class. Each method turns its optional
 * filter strings into SQL condition fragments and runs a count query whose result goes into the
 * ref count. It then runs a second query that returns one page as a DataTable. Every query runs
 * through a new DbHelperSQL built from the DBName argument. GetAttendanceList picks its source by
 * rg: ICO_DK_M, a union of ICO_DK_M and ICO_HYQD_M, or ICO_HYQD_M alone. The other two methods
 * read ICO_HYQD_M and skip earlier rows by excluding their IDs.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
 
 
namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取考勤记录
        /// </summary>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <param name="employee"></param>
        /// <param name="zt"></param>
        /// <param name="rg"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>       
        /// <returns></returns>
        public override DataTable GetAttendanceList(string starttime, string endtime, string employee, string zt, string rg, int pagesize, int page, ref int count, string cusname, string DBName)
        {
            // where carries every filter, including the RZ_btypeid one taken from cusname. where1
            // carries the same conditions without it. Each fragment begins with and, so it can
            // follow the where 1=1 in the queries.
            string where = string.Empty;
            string where1 = string.Empty;

            // Both date bounds are inclusive and are compared as the quoted text passed in. A null
            // or empty value leaves that bound out.
            if (!EG.StrEG.ISNULLOREmpty(starttime))
            {
                where += string.Format(@"and RZ_FSSJ >= '{0}' ", EscapeSql(starttime));
                where1 += string.Format(@"and RZ_FSSJ >= '{0}' ", EscapeSql(starttime));
            }
            if (!EG.StrEG.ISNULLOREmpty(endtime))
            {
                where += string.Format(@"and RZ_FSSJ <= '{0}' ", EscapeSql(endtime));
                where1 += string.Format(@"and RZ_FSSJ <= '{0}' ", EscapeSql(endtime));
            }
            if (!EG.StrEG.ISNULLOREmpty(employee))
            {
                where += string.Format(@"and RZ_FSZ='{0}'", EscapeSql(employee));
                where1 += string.Format(@"and RZ_FSZ='{0}'", EscapeSql(employee));
            }
            if (!EG.StrEG.ISNULLOREmpty(zt))
            {
                where += string.Format(@"and RZ_hyzt='{0}'", EscapeSql(zt));
                where1 += string.Format(@"and RZ_hyzt='{0}'", EscapeSql(zt));
            }
            // Only where gets the customer condition, so any query built on where1 ignores
            // cusname.
            if (!EG.StrEG.ISNULLOREmpty(cusname))
            {
                where += string.Format(@"and RZ_btypeid='{0}'", EscapeSql(cusname));
            }

            string pagewhere = "";
            string strcomm = "";
            // rg selects one of three sources, tested in order. Anything that matches neither "rg"
            // nor "W" falls to ICO_HYQD_M alone.
            if (EG.BoolEG.TryParse(rg, "rg"))
            {
                // ICO_DK_M exposes RZ_DKR and RZ_DKSJ as RZ_FSZ and RZ_FSSJ so the shared
                // fragments can apply to it. The placeholder used is {1}, which is where1, so
                // cusname has no effect on this count or on the page below.
                pagewhere = String.Format(@"select count(1) from (select *, RZ_DKR as RZ_FSZ, RZ_DKSJ as RZ_FSSJ from ICO_DK_M where isnull(deleted,0)=0) dk where 1=1 {1}", where, where1);
                count = (int)new DbHelperSQL(DBName).GetSingle(pagewhere);

                // Rows are numbered by RZ_FSSJ ascending, and page is a row offset, not a page
                // number: page 20 with pagesize 10 keeps RowNumber 21 through 30. The left join to
                // ICO_FXGL_M fills RZ_FXGLName, which stays null when no category matches.
                string sql1 = @" select  dm.ID, dm.RZ_hyzt,dm.RZ_TKCS,dm.RZ_btypeid ,dm.ABC ,dm.RZ_FSZ , dm.RZ_FSSJ ,dm.RZ_CJ BZ,dm.RZ_FXGL as CateID,ct.RZ_FXGLName,dm.RZ_cid,dm.DBName from ( select ROW_NUMBER() OVER (order by dk.RZ_FSSJ ) as RowNumber, * from (select *, RZ_DKR as RZ_FSZ, RZ_DKSJ as RZ_FSSJ from ICO_DK_M where isnull(deleted,0)=0) dk where 1=1 {1}) dm left join ICO_FXGL_M ct on dm.RZ_FXGL=ct.RZ_FXGLID where DM.RowNumber>={2} and DM.RowNumber<={3}";
                object[] args = new object[] { where, where1, page + 1, page + pagesize };
                strcomm = String.Format(sql1, args);
                return new DbHelperSQL(DBName).Query(strcomm).Tables[0];

            }
            else if (EG.BoolEG.TryParse(rg, "W"))
            {
                // Each half tags its rows with a TableName naming its source. Columns one table
                // lacks are filled with NULL or empty text so both halves of the union all line
                // up.
                string union = @"select 'ICO_DK_M' AS TableName, ID, RZ_hyzt,RZ_TKCS, RZ_btypeid ,ABC ,RZ_DKR as RZ_FSZ, RZ_DKSJ as RZ_FSSJ ,RZ_CJ BZ,RZ_FXGL as CateID,'' RZ_FXGLName,Deleted,RZ_cid,DBName from ICO_DK_M where isnull(Deleted,0)=0 union all select 'ICO_HYQD_M' AS TableName, ID, RZ_hyzt, RZ_TKCS, RZ_btypeid ,ABC ,RZ_FSZ, RZ_FSSJ ,RZ_CJ BZ,NULL as CateID,'' RZ_FXGLName,Deleted,''RZ_cid,DBName  from ICO_HYQD_M where isnull(Deleted,0)=0";
                // The filter placed here is {0}, which is where, so cusname does apply in this
                // branch.
                pagewhere = String.Format(@"select count(1) from (" + union + ") t where 1=1 {0}", where, where1);
                count = (int)new DbHelperSQL(DBName).GetSingle(pagewhere);

                // Rows here run newest first, and the same offset rule selects RowNumber page+1
                // through page+pagesize.
                string sql2 = @"select * from ( select ROW_NUMBER() OVER (order by t.RZ_FSSJ desc ) as RowNumber, * from (" + union + ") t where 1=1 {0}) dm where DM.RowNumber>={2} and DM.RowNumber<={3}";
                object[] args = new object[] { where, where1, page + 1, page + pagesize };
                strcomm = String.Format(sql2, args);
                return new DbHelperSQL(DBName).Query(strcomm).Tables[0];
            }
            else
            {
                // The count comes from loading every matching row and taking Rows.Count on the
                // client, not from a count query.
                pagewhere = @"select ROW_NUMBER() OVER (order by ico_HYQD_M.RZ_FSSJ ) as RowNumber,* from ICO_HYQD_M  where isnull(deleted,0)=0 " + where + " ";
                DataTable table = new DbHelperSQL(DBName).Query(pagewhere).Tables[0];
                count = Convert.ToInt32(table.Rows.Count);
                // The page query is built by concatenation and sorts ascending with the same
                // offset rule. CateID, RZ_FXGLName and RZ_cid come back as empty text so the
                // columns match the other branches.
                strcomm = " select  dm.ID,dm.RZ_hyzt,dm.RZ_TKCS,dm.RZ_FSSJ, dm.RZ_btypeid ,dm.ABC ,dm.RZ_FSZ ,dm.RZ_CJ BZ,'' CateID,'' RZ_FXGLName,'' RZ_cid,dm.DBName  from ( select ROW_NUMBER() OVER (order by ico_HYQD_M.RZ_FSSJ ) as RowNumber, * from ICO_HYQD_M where isnull(deleted,0)=0 " + where + ") dm where DM.RowNumber>=" + (page + 1) + " and DM.RowNumber<=" + (page + pagesize);
                return new DbHelperSQL(DBName).Query(strcomm).Tables[0];
            }
        }

        /// <summary>
        /// 获取外勤记录
        /// </summary>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <param name="loginid"></param>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public override DataTable ShowCusAttendanceList(string starttime, string endtime, string loginid, string btypeid, int pagesize, int page, ref int count, string DBName)
        {
            string where = "";
            if (!EG.StrEG.ISNULLOREmpty(loginid))
            {
                where += string.Format(@"and  RZ_FSZ='{0}'", EscapeSql(loginid));
            }
            if (!EG.StrEG.ISNULLOREmpty(btypeid))
            {
                where += string.Format(@"and  RZ_btypeid='{0}'", EscapeSql(btypeid));
            }
            // A date condition is added for each bound that is given.
            if (!EG.StrEG.ISNULLOREmpty(starttime))
            {
                where += string.Format(@" and RZ_FSSJ >= '{0}'", EscapeSql(starttime));
            }
            if (!EG.StrEG.ISNULLOREmpty(endtime))
            {
                where += string.Format(@" and RZ_FSSJ <= '{0}'", EscapeSql(endtime));
            }
            // The count loads every matching row. The Deleted != 1 test keeps rows whose Deleted
            // is null, 0 or any value other than 1, which is wider than the = 0 test in
            // GetAttendanceList.
            count = Convert.ToInt32(new DbHelperSQL(DBName).Query(@"select  * from ICO_HYQD_M where 1=1 and isnull(Deleted,0)!=1 " + where).Tables[0].Rows.Count);
            DbHelperSQL objdb = new DbHelperSQL(DBName);
            // Paging works by exclusion. It takes the top pagesize rows newest first whose ID is
            // not among the top page IDs under the same order. With page 20 and pagesize 10, it
            // skips the 20 newest and returns the 21st to 30th. With page 0, top 0 excludes
            // nothing. A null or empty GPS_PL_ID is replaced by a fixed label, and ZPSL and
            // photocount are always 0.
            string sqlstring = @"select top {0} HYQD.ID,HYQD.RZ_FSSJ,HYQD.RZ_WKNR,HYQD.RZ_TKCS,HYQD.RZ_btypeid as brandid,HYQD.ABC,HYQD.RZ_FXGL as fxglid,HYQD.RZ_hyzt as hyztid,0 as ZPSL,HYQD.RZ_CJ as BZ,0 as photocount,HYQD.RZ_CHK,isnull(NULLIF(GPS_PL_ID,''),'其它') GPS_PL_ID from ICO_HYQD_M HYQD where 1=1 and isnull(HYQD.Deleted,0)!=1 {1} and HYQD.ID not in (select top {2} ID from ICO_HYQD_M where 1=1 and isnull(Deleted,0)!=1 {3} order by RZ_FSSJ desc) order by HYQD.RZ_FSSJ desc";
            // where fills both {1} and {3}, so the exclusion list is drawn from the same filtered
            // set as the returned rows.
            object[] args = new object[] { pagesize, where, page, where };
            return objdb.Query(String.Format(sqlstring, args)).Tables[0];
        }
        /// <summary>
        /// 获取外勤图片
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="begindate"></param>
        /// <param name="enddate"></param>
        /// <param name="btypeid"></param>
        /// <param name="loginid"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public override DataTable ShowCusPhotoList(int pagesize, int page, string begindate, string enddate, string btypeid, string loginid, ref int count, string DBName)
        {
            string where = "";
            if (!EG.StrEG.ISNULLOREmpty(begindate))
            {
                where += string.Format(@" and RZ_FSSJ >= '{0}'", EscapeSql(begindate));
            }
            if (!EG.StrEG.ISNULLOREmpty(enddate))
            {
                where += string.Format(@" and RZ_FSSJ <= '{0}'", EscapeSql(enddate));
            }
            if (!EG.StrEG.ISNULLOREmpty(btypeid))
            {
                where += string.Format(@" and RZ_btypeid = '{0}'", EscapeSql(btypeid));
            }
            if (!EG.StrEG.ISNULLOREmpty(loginid))
            {
                where += string.Format(@" and RZ_FSZ = '{0}'", EscapeSql(loginid));
            }
            // This counts joined rows, not records. A record appears once per image and per
            // matching ICO_DK_M row and its images, or once with nulls when there is no match, so
            // the count can exceed the number of records.
            count = Convert.ToInt32(new DbHelperSQL(DBName).Query(String.Format("select * from(select img.ID,hyqd.RZ_FSSJ,img.RZ_PicUrl,img.RZ_PicName,img.RZ_PicTitle,img.RZ_FSZ,hyqd.RZ_TKCS,dm.RZ_FSZ as dkuser,dm.RZ_FSSJ as dkDate,dmimg.RZ_PicName as dkName,dmimg.RZ_PicUrl as dkUrl,dmimg.RZ_PicTitle  as dkTitle,dm.Deleted from(select * from ICO_HYQD_M where 1=1 and isnull(Deleted,0)!=1 {0})hyqd left join ICO_HYQD_Img img on hyqd.ID = img.RZ_hyid left join ICO_DK_M as dm on hyqd.ID = dm.RZ_LKXIID left join ICO_DK_Img as dmimg on dm.ID = dmimg.RZ_dkid) jbzl  order by RZ_FSSJ desc", where)).Tables[0].Rows.Count);

            DbHelperSQL objdb = new DbHelperSQL(DBName);
            // top limits joined rows while the exclusion skips whole records by ID. A record with
            // three images gives three rows, so page and pagesize do not map one to one onto
            // records. Unlike the count, this query does not join the ICO_DK_M tables.
            string sqlstring = @"select top {0} img.ID,hyqd.RZ_FSSJ,img.RZ_PicUrl,img.RZ_PicName,img.RZ_PicTitle,img.RZ_FSZ,hyqd.RZ_TKCS
                                                             ,hyqd.ABC,hyqd.RZ_hyzt,hyqd.RZ_btypeid ,hyqd.RZ_WKXM ,hyqd.RZ_WKNR,hyqd.RZ_TKCS,hyqd.Deleted 
                                                             ,img.GPS_L,img.GPS_W,hyqd.GPS_PL_ID,hyqd.DBName,hyqd.RZ_cid
                                                             ,hyqd.RZ_qdlx
                                                             from(select * from ICO_HYQD_M where 1=1 and isnull(Deleted,0)!=1 {1})hyqd 
                                                             left join ICO_HYQD_Img img on hyqd.ID = img.RZ_hyid   
                                                             where hyqd.ID not in (select top {2} ID from ICO_HYQD_M where 1=1 and isnull(Deleted,0)!=1 {3} order by RZ_FSSJ desc)
                                                             order by RZ_FSSJ desc";
            object[] args = new object[] { pagesize, where, page, where };
            return objdb.Query(String.Format(sqlstring, args)).Tables[0];
        }

     
    }
}
