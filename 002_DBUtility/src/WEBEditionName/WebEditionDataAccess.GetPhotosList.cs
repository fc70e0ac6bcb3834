/*
 * Builds and runs SQL Server queries that list displayable photos (PhotoTypeID 1, ShowPhoto 1,
 * CameraShape 2) ranked by view and download counts, copies stored page images into new BasePhoto
 * rows, and reads a company name and a client list. Every numeric argument callers pass as text
 * goes through ToId or ToIdList, which parse and reformat it before it is concatenated into SQL,
 * so non-numeric input throws before any query runs. The three photo-list methods share one
 * pattern: an optional clause built from the comma-separated ptypeid is appended to a fixed query,
 * followed by a ranking ORDER BY. Each method picks its connection by looking DBName up in
 * SQLHelper.DBName.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess: BaseWEBEditionName
    {
        /// <summary>
        /// Normalises one numeric id: surrounding whitespace is trimmed, the text is parsed as a
        /// 64-bit integer with invariant culture, and it is written back out. For example " 0042 "
        /// becomes "42", while "4a" throws FormatException and a value beyond the long range throws
        /// OverflowException.
        /// </summary>
        private static string ToId(string value)
        {
            return long.Parse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Turns a comma-separated id list into a normalised list for an IN (...) clause, e.g. "1,
        /// 2,,3" splits to "1", " 2", "3" (the empty entry is dropped) and comes back as "1,2,3".
        /// Any entry that is not an integer makes the whole call throw.
        /// </summary>
        private static string ToIdList(string ids)
        {
            return string.Join(",", ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => ToId(s)).ToArray());
        }
        /// <summary>
        /// Returns the detailed photo list with brand name and five band scores. ptypeid is a
        /// comma-separated list of photoids to leave out, and numcount limits the pool, but both
        /// only take effect when ptypeid is non-empty.
        /// </summary>
        public override DataTable GetPhotosList(string numcount, string ptypeid,string DBName)
        {
            StringBuilder sb1 = new StringBuilder();
            // numcount is only parsed inside this branch, so an invalid numcount does not throw
            // when ptypeid is empty.
            if (Getrequestinfo(ptypeid) != "")//如果传过来的值不为空  传过来的逗号分隔的值
            {
                // Leaves out the listed ids and also keeps only photos among the numcount highest
                // photoids (compared as INT). When this branch is skipped there is no size limit
                // at all.
                sb1.Append(" and photoid not  in(" + ToIdList(ptypeid) + ") AND photoid IN (SELECT TOP " + ToId(numcount) + " photoid FROM dbo.BasePhoto ORDER BY CAST(photoid AS INT) DESC)");
            }
            // The ranking sorts first by total views plus downloads, then by views, then by
            // downloads, then by upload date (falling back to AddDate), then by photoid.
            // getclfalseCount is added to OpenCount only when baseFileInfoType is 0 or NULL and
            // InvalidOpenCount is at least 0. getclfalsedownCount is added to basedowncount only
            // when InvalidDownCount is at least 0.
            StringBuilder sb = new StringBuilder();
            //总虚拟浏览数=假浏览数+真实浏览数

            //排序逻辑：总虚拟浏览count 》总下载count 》photoid倒序
            string orderby = @" ORDER BY 
(CASE 
WHEN bp.baseFileInfoType = 0 OR bp.baseFileInfoType IS NULL THEN 
CASE WHEN InvalidOpenCount >=0 THEN CAST(OpenCount AS INT)+getclfalseCount(bp.BasePhotoID )  
ELSE CAST(OpenCount AS INT) END ELSE CAST(OpenCount AS INT) END ) + (CASE WHEN InvalidDownCount >=0 THEN CAST(basedowncount AS INT)+getclfalsedownCount(bp.basephotoid ) ELSE CAST(basedowncount AS INT) END) DESC ,(CASE 
WHEN bp.baseFileInfoType = 0 OR bp.baseFileInfoType IS NULL THEN 
CASE WHEN InvalidOpenCount >=0 THEN CAST(OpenCount AS INT)+getclfalseCount(bp.BasePhotoID )  
ELSE CAST(OpenCount AS INT) END ELSE CAST(OpenCount AS INT) END ) DESC,(CASE WHEN InvalidDownCount >=0 THEN CAST(basedowncount AS INT)+getclfalsedownCount(bp.basephotoid ) ELSE CAST(basedowncount AS INT) END) DESC ,
ISNULL(bp.UpFileDateTime,bp.AddDate) DESC,CAST(photoid AS INT) DESC ";

            // Each band column [5]..[1]..[4] counts the photo's classes within a fixed id set and
            // scales the count by qb.BasepageCount into a 20-point band above a base of 80, 60,
            // 40, 20 or 0. Example for [5]: classnum 3 and BasepageCount 10 give
            // ROUND(0.3,2)*100/5+80 = 86. A photo with no class in a set has no joined row, so
            // classnum and the column are NULL. [4] has no base and no zero branch.
            sb.Append(@"SELECT ShowPhotoType,photoid,photoname,photopath,photodesc,basedowncount,bpc.BrandName,HDScreenPath,CameraShape,case when [5].classnum>0 then ROUND(cast([5].classnum AS float)/qb.BasepageCount,2)*100/5+80 
when [5].classnum=0 then 80 end as [5],
case when [1].classnum>0 then ROUND(cast([1].classnum AS float)/qb.BasepageCount,2)*100/5+60 
when [1].classnum=0 then 60 end as [1],
case when [2].classnum>0 then ROUND(cast([2].classnum AS float)/qb.BasepageCount,2)*100/5+40 
when [2].classnum=0 then 40 end as [2],
case when [3].classnum>0 then ROUND(cast([3].classnum AS float)/qb.BasepageCount,2)*100/5+20
when [3].classnum=0 then 20 end as [3],
case when [4].classnum>0 then ROUND(cast([4].classnum AS float)/qb.BasepageCount,2)*100/5 
end as [4]
FROM dbo.BasePhoto bp
                                    LEFT JOIN BaseProject bpt ON bp.ProjectID=bpt.BaseProjectID  
LEFT JOIN CostService cs ON bp.CostServiceID=cs.CostServiceID
LEFT JOIN BasePhotoClass  cla ON bp.PhotoClassID=cla.BasePhotoClassID
LEFT JOIN BaseArea bar ON bp.CityID=bar.BaseAreaID
LEFT JOIN BaseCompany bco ON bp.CompanyID=bco.BaseCompanyID 
JOIN BaseBrand bpc ON bp.BrandID=bpc.BrandID  
left join (select sum( a.Editクリエイティブ)/count(1) as Editクリエイティブ,sum(a.E販売効果) as E販売効果
,sum(a.Eハード効果) as Eハード効果, sum(a.E特殊需要) as E特殊需要,
sum(a.Eモデルルーム) as Eモデルルーム ,a.basephotoid  from  [Dimform] as a 
where 1=1 group by a.basephotoid ) 
as res on res.basephotoid=bp.BasePhotoID
 left join QiniuTmpData as qb on qb.PhotoID = bp.BasePhotoID

LEFT JOIN (SELECT COUNT(1) AS classnum ,pc.BasePhotoID from BasePhotoClass  as c join PhotoClassInfo as pc on c.BasePhotoClassID = pc.BasePhotoClassID
where   pc.BasePhotoClassID IN ( 641,642) 
group by pc.BasePhotoID) as [5] ON bp.BasePhotoID = [5].BasePhotoID

LEFT JOIN (SELECT COUNT(1) AS classnum ,pc.BasePhotoID from BasePhotoClass  as c join PhotoClassInfo as pc on c.BasePhotoClassID = pc.BasePhotoClassID
where   pc.BasePhotoClassID IN ( 700,762,766,763) 
group by pc.BasePhotoID) as [1] ON bp.BasePhotoID = [1].BasePhotoID


LEFT JOIN (SELECT COUNT(1) AS classnum ,pc.BasePhotoID from BasePhotoClass  as c join PhotoClassInfo as pc on c.BasePhotoClassID = pc.BasePhotoClassID
where   pc.BasePhotoClassID IN (650,651,644,646,767,653,655,660,661,658,643,668,765,666,664,684,764,767) 
group by pc.BasePhotoID) as [2] ON bp.BasePhotoID = [2].BasePhotoID

LEFT JOIN (SELECT COUNT(1) AS classnum ,pc.BasePhotoID from BasePhotoClass  as c join PhotoClassInfo as pc on c.BasePhotoClassID = pc.BasePhotoClassID
where   pc.BasePhotoClassID IN (624,629,631,628,648,622,645,625,623,649,688,640,636,637) 
group by pc.BasePhotoID) as [3] ON bp.BasePhotoID = [3].BasePhotoID

LEFT JOIN (SELECT COUNT(1) AS classnum ,pc.BasePhotoID from BasePhotoClass  as c join PhotoClassInfo as pc on c.BasePhotoClassID = pc.BasePhotoClassID
where   pc.BasePhotoClassID IN (626,627,630,669,675,633,647,674,676) 
group by pc.BasePhotoID) as [4] ON bp.BasePhotoID = [4].BasePhotoID
WHERE  ShowPhotoType = 1    
AND PhotoTypeID=1 AND ShowPhoto=1 AND CameraShape=2" + sb1 + orderby);
            // The statement is the fixed SELECT, then the optional clause from sb1, then the ORDER
            // BY, so the clause text must begin with " and ".
            return SQLHelper.ExecuteDataTable(SQLHelper.DBName[DBName], sb.ToString());
        }

        /// <summary>
        /// Returns at most 20 photoids with the same band scores and ranking as GetPhotosList.
        /// Unlike that method it does not filter on ShowPhotoType, and ptypeid only excludes ids;
        /// it never caps the pool.
        /// </summary>
        public override DataTable GetPhotosWallList(string ptypeid, string DBName)
        {

            StringBuilder sb = new StringBuilder();
            // When ptypeid is empty, no exclusion is added and the top 20 come from all matching
            // photos.
            if (Getrequestinfo(ptypeid) != "")
            {
                sb.Append(" and photoid not  in(" + ToIdList(ptypeid) + ")");
            }
            StringBuilder sb2 = new StringBuilder();
            string orderby = @"  ORDER BY 
    (CASE 
WHEN bp.baseFileInfoType = 0 OR bp.baseFileInfoType IS NULL THEN 
CASE WHEN InvalidOpenCount >=0 THEN CAST(OpenCount AS INT)+getclfalseCount(bp.BasePhotoID )  
ELSE CAST(OpenCount AS INT) END ELSE CAST(OpenCount AS INT) END ) + (CASE WHEN InvalidDownCount >=0 THEN CAST(basedowncount AS INT)+getclfalsedownCount(bp.basephotoid ) ELSE CAST(basedowncount AS INT) END) DESC ,(CASE 
WHEN bp.baseFileInfoType = 0 OR bp.baseFileInfoType IS NULL THEN 
CASE WHEN InvalidOpenCount >=0 THEN CAST(OpenCount AS INT)+getclfalseCount(bp.BasePhotoID )  
ELSE CAST(OpenCount AS INT) END ELSE CAST(OpenCount AS INT) END ) DESC,(CASE WHEN InvalidDownCount >=0 THEN CAST(basedowncount AS INT)+getclfalsedownCount(bp.basephotoid ) ELSE CAST(basedowncount AS INT) END) DESC ,
ISNULL(bp.UpFileDateTime,bp.AddDate) DESC,CAST(photoid AS INT) DESC ";

            // TOP 20 is applied after the ORDER BY below, so the result is the 20 highest-ranked
            // photos that were not excluded.
            sb2.Append(@"SELECT top 20 photoid,
case when [5].classnum>0 then ROUND(cast([5].classnum AS float)/qb.BasepageCount,2)*100/5+80 
when [5].classnum=0 then 80 end as [5],
case when [1].classnum>0 then ROUND(cast([1].classnum AS float)/qb.BasepageCount,2)*100/5+60 
when [1].classnum=0 then 60 end as [1],
case when [2].classnum>0 then ROUND(cast([2].classnum AS float)/qb.BasepageCount,2)*100/5+40 
when [2].classnum=0 then 40 end as [2],
case when [3].classnum>0 then ROUND(cast([3].classnum AS float)/qb.BasepageCount,2)*100/5+20
when [3].classnum=0 then 20 end as [3],
case when [4].classnum>0 then ROUND(cast([4].classnum AS float)/qb.BasepageCount,2)*100/5 
end as [4]
FROM dbo.BasePhoto bp
                                    LEFT JOIN BaseProject bpt ON bp.ProjectID=bpt.BaseProjectID  
LEFT JOIN CostService cs ON bp.CostServiceID=cs.CostServiceID
LEFT JOIN BasePhotoClass  cla ON bp.PhotoClassID=cla.BasePhotoClassID
LEFT JOIN BaseArea bar ON bp.CityID=bar.BaseAreaID
LEFT JOIN BaseCompany bco ON bp.CompanyID=bco.BaseCompanyID 
JOIN BaseBrand bpc ON bp.BrandID=bpc.BrandID  
left join (select sum( a.Editクリエイティブ)/count(1) as Editクリエイティブ,sum(a.E販売効果) as E販売効果
,sum(a.Eハード効果) as Eハード効果, sum(a.E特殊需要) as E特殊需要,
sum(a.Eモデルルーム) as Eモデルルーム ,a.basephotoid  from  [Dimform] as a 
where 1=1 group by a.basephotoid ) 
as res on res.basephotoid=bp.BasePhotoID
                             left join QiniuTmpData as qb on qb.PhotoID = bp.BasePhotoID


LEFT JOIN (SELECT COUNT(1) AS classnum ,pc.BasePhotoID from BasePhotoClass  as c join PhotoClassInfo as pc on c.BasePhotoClassID = pc.BasePhotoClassID
where   pc.BasePhotoClassID IN ( 641,642) 
group by pc.BasePhotoID) as [5] ON bp.BasePhotoID = [5].BasePhotoID

LEFT JOIN (SELECT COUNT(1) AS classnum ,pc.BasePhotoID from BasePhotoClass  as c join PhotoClassInfo as pc on c.BasePhotoClassID = pc.BasePhotoClassID
where   pc.BasePhotoClassID IN ( 700,762,766,763) 
group by pc.BasePhotoID) as [1] ON bp.BasePhotoID = [1].BasePhotoID


LEFT JOIN (SELECT COUNT(1) AS classnum ,pc.BasePhotoID from BasePhotoClass  as c join PhotoClassInfo as pc on c.BasePhotoClassID = pc.BasePhotoClassID
where   pc.BasePhotoClassID IN (650,651,644,646,767,653,655,660,661,658,643,668,765,666,664,684,764,767) 
group by pc.BasePhotoID) as [2] ON bp.BasePhotoID = [2].BasePhotoID

LEFT JOIN (SELECT COUNT(1) AS classnum ,pc.BasePhotoID from BasePhotoClass  as c join PhotoClassInfo as pc on c.BasePhotoClassID = pc.BasePhotoClassID
where   pc.BasePhotoClassID IN (624,629,631,628,648,622,645,625,623,649,688,640,636,637) 
group by pc.BasePhotoID) as [3] ON bp.BasePhotoID = [3].BasePhotoID

LEFT JOIN (SELECT COUNT(1) AS classnum ,pc.BasePhotoID from BasePhotoClass  as c join PhotoClassInfo as pc on c.BasePhotoClassID = pc.BasePhotoClassID
where   pc.BasePhotoClassID IN (626,627,630,669,675,633,647,674,676) 
group by pc.BasePhotoID) as [4] ON bp.BasePhotoID = [4].BasePhotoID
WHERE PhotoTypeID=1 AND ShowPhoto=1 AND CameraShape=2" + sb + orderby);
            return SQLHelper.ExecuteDataTable(SQLHelper.DBName[DBName], sb2.ToString());
        }

        /// <summary>
        /// Returns the basic columns for wall photos. When ptypeid is non-empty, the candidates are
        /// the numcount photos ranked highest by an inner query, minus the listed ids. They are
        /// then re-sorted by the usual view and download ranking.
        /// </summary>
        public override DataTable GetWallShowPhotoes(string numcount, string ptypeid, string DBName)
        {
            StringBuilder sb = new StringBuilder();
            if (Getrequestinfo(ptypeid) != "")
            {
                // The inner query groups each photo with its Dimform rows. It ranks photos that
                // have a non-zero getTwoDimFormCount sum ahead of those without, then by the
                // lowered SplitStringSec text of that sum, then by the two count-function totals.
                // ToId(numcount) is used for both TOPs, so the inner and outer limits are always
                // equal.
                sb.Append(" and photoid not  in(" + ToIdList(ptypeid) + @") AND photoid IN  (SELECT TOP " + ToId(numcount) + @" d.photoid FROM (SELECT TOP " + ToId(numcount) + @" a.photoid from dbo.BasePhoto a
left join [dbo].[Dimform] as dff on a.BasePhotoID=dff.BasePhotoID
WHERE PhotoTypeID=1 AND ShowPhoto=1 AND CameraShape=2   GROUP by a.photoid, a.BasePhotoID ORDER BY case    WHEN   ISNULL(sum(getTwoDimFormCount(dff.dimform)),0)=0 THEN 0   ELSE 1 END DESC,case   WHEN   ISNULL(sum(getTwoDimFormCount(dff.dimform)),0)=0 THEN ''   ELSE LOWER( dbo.SplitStringSec(sum(getTwoDimFormCount(dff.dimform)), '^')) END DESC,  getclfalseCount(a.BasePhotoID)  + getclCount_16_org(a.BasePhotoID) DESC , getclfalsedownCount(a.basephotoid )+getclCount(a.BasePhotoID)DESC   ) AS d)");
            }
            StringBuilder sb2 = new StringBuilder();
            // Same ranking as the other lists, except the date tiebreak uses bp.UpFileDateTime
            // with no AddDate fallback. SQL Server places NULL dates last in DESC order.
            string orderby = @"  ORDER BY 
(CASE 
WHEN bp. baseFileInfoType = 0 OR bp. baseFileInfoType IS NULL THEN 
CASE WHEN InvalidOpenCount >=0 THEN CAST(OpenCount AS INT)+getclfalseCount(bp.BasePhotoID )  
ELSE CAST(OpenCount AS INT) END ELSE CAST(OpenCount AS INT) END ) + (CASE WHEN InvalidDownCount >=0 THEN CAST(basedowncount AS INT)+getclfalsedownCount(bp.basephotoid ) ELSE CAST(basedowncount AS INT) END) DESC ,(CASE 
WHEN bp. baseFileInfoType = 0 OR bp. baseFileInfoType IS NULL THEN 
CASE WHEN InvalidOpenCount >=0 THEN CAST(OpenCount AS INT)+getclfalseCount(bp.BasePhotoID )  
ELSE CAST(OpenCount AS INT) END ELSE CAST(OpenCount AS INT) END ) DESC,(CASE WHEN InvalidDownCount >=0 THEN CAST(basedowncount AS INT)+getclfalsedownCount(bp.basephotoid ) ELSE CAST(basedowncount AS INT) END) DESC ,
bp.UpFileDateTime DESC,CAST(photoid AS INT) DESC ";

            sb2.Append(@"SELECT photoid,photoname,photopath,photodesc,HDScreenPath,CameraShape FROM dbo.BasePhoto bp
WHERE PhotoTypeID=1 AND ShowPhoto=1 AND CameraShape=2 " + sb + orderby);
            return SQLHelper.ExecuteDataTable(SQLHelper.DBName[DBName], sb2.ToString());
        }

        /// <summary>
        /// For up to 100 photos of type typeid, re-reads each one's non-empty PageNum rows and
        /// inserts a new BasePhoto row per match. Each new row carries a copy of PhotoClassImg and
        /// a PhotoUid of the form "&lt;BasePhotoID&gt;_&lt;n&gt;". Returns the value of the last
        /// ExecuteNonQuery call, or 0 if nothing was inserted.
        /// </summary>
        public override int InsertImages(string typeid, string DBName)
        {
            int result = 0;
            //查询最新100条数据      剔除不想要的数据
            StringBuilder imagesb = new StringBuilder();
            imagesb.Append(@"SELECT TOP 100  
  cu.PhotoUID,VersionNo,PhotoID,PhotoName,PhotoPath,PhotoDesc,
                                    BasePhotoID,BasePersonID,AliasName,bpc.BrandName,ModularName,PhotoDate,PhotoAdder,AddDate,CameraMaker,CameraModularName,PhotoType,PhotoPix,LensName,
                                    MM35,Aperture,ShutterTime,ISO,Flashlight,ShootingMode,RePhotoMode,FilmSpeed,ShotAngle,WhiteBalance,Glorifier,HDScreenPath,PageNum,CameraShape,CopyCount,
                                    aw.CityName,cu.ShowPhoto,ShowPhotoType,VipShowPhoto,VipShowPhotoType,PhotoTypeID,cus.ProjectName,cu.CostServiceID,cs.costservename,cu.PhotoClassID
                                    ,cla.Classname,FanWei,PhotoType,YunJiInfo,MD5Code,Module,SubProject,OriginalDate,UpFileDateTime,cus.Remark,cu.ThumbPic,cu.BigPic,
                                    cu.Content as content,PhotoLogo,cu.Status as status,UpFileCount,SP_MWD,SP_SubID,cu.SP_CompanyNameEn,cubc.Communityname,cu.ParentID,ImageType,
                                    bco.BaseCompanyName AS gsname,cu.BaseFileInfoType,cu.Isbug FROM BasePhoto  AS cu
                                   LEFT  JOIN BaseProject AS cus ON cu.ProjectID=cus.BaseProjectID  
                                    LEFT JOIN CostService AS cs ON cu.CostServiceID=cs.CostServiceID
                                    LEFT JOIN BasePhotoClass AS cla ON cu.PhotoClassID=cla.BasePhotoClassID
                                    LEFT JOIN BaseArea AS aw ON cu.CityID=aw.BaseAreaID
                                    LEFT JOIN BaseCompany bco ON cu.CompanyID=bco.BaseCompanyID 
                                    JOIN BaseBrand AS bpc ON cu.BrandID=bpc.BrandID  
                                    LEFT JOIN"
                                                                    + "[BaseCommunity]" +
@" AS cubc ON cu.CommunityID=cubc.BaseCommunityID
                                     WHERE ");
            // Only photos with IsNotExternal = 0 are taken, ordered by PhotoClassID and then
            // photoid descending. TOP 100 is applied after this ordering.
            imagesb.Append("cu.PhotoTypeID=" + ToId(typeid) + " AND cu.ShowPhoto=1 AND cu.CameraShape=2  And cu.IsNotExternal=0  order by cu.PhotoClassID  ,photoid DESC");
            //执行sql1
            DataTable dt = SQLHelper.ExecuteDataTable(SQLHelper.DBName[DBName], imagesb.ToString());
            // A null or empty table skips all work and leaves result at 0.
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)//分批次每次100条循环插入
                {
                    // The key is the BasePhotoID column read as text and quoted into the follow-up
                    // queries below.
                    string photoid = dt.Rows[i]["BasePhotoID"].ToString();
                    // Re-reads this photo and keeps it only if PageNum is non-empty and it is
                    // still shown with CameraShape 2, so a row from the first query can drop out
                    // here.
                    string sqltest = @"SELECT PageNum,PhotoClassImg FROM [BasePhoto] WHERE BasePhotoID IN ('" + photoid + "') AND ISNULL(PageNum,'') <> '' AND ShowPhoto=1 AND CameraShape=2 ";//查询不为空的PageNum
                    DataTable dtset = SQLHelper.ExecuteDataTable(SQLHelper.DBName[DBName], sqltest);
                    if (dtset != null && dtset.Rows.Count > 0)
                    {                     
                        // Counts the same rows that also have no PageAddDate. The count is kept in
                        // total1.
                        sqltest = @"SELECT PhotoUid FROM [BasePhoto] WHERE BasePhotoID IN ('" + photoid + "') AND PageAddDate is null AND  ISNULL(PageNum,'') <> '' AND ShowPhoto=1 AND CameraShape=2 ";
                        int total1 = SQLHelper.Getrowcount(SQLHelper.DBName[DBName], sqltest);
                        int pagenum = 0;
                        for (int m = 0; m < dtset.Rows.Count; m++)//分批次更新
                        {
                            object ptotalpagenum = dtset.Rows[m]["PhotoClassImg"];
                            // A DBNull or non-binary PhotoClassImg gives a null imagebyte here.
                            byte[] imagebyte = ptotalpagenum as byte[];
                            // The suffix starts at 100 and rises by one per matching row. For
                            // example, BasePhotoID 57 with two rows yields PhotoUids "57_100" and
                            // "57_101".
                            pagenum = m + 100;
                            StringBuilder sb = new StringBuilder();
                            // The image is not placed in the SQL text. The statement names
                            // @PhotoClassImg1, and imagebyte is passed alongside it in the call
                            // below.
                            string[] sbarr = new string[] { @"INSERT INTO BasePhoto([PhotoClassImg],[PhotoUid]) VALUES(@PhotoClassImg1,'", photoid, "_", pagenum.ToString(), "');", };
                            sb.Append(string.Concat(sbarr));
                            // result is overwritten on each pass, so only the last insert's return
                            // value reaches the caller.
                            result = SQLHelper.ExecuteNonQuery(SQLHelper.DBName[DBName], sb.ToString(), imagebyte);

                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 获取单位名称
        /// </summary>
        /// <returns></returns>
        public override DataTable GetUnitName(string typeid, string DBName)
        {
            // Yields one unnamed column holding the company name, with NULL replaced by an empty
            // string. An id with no matching company gives an empty table.
            string sb = @"SELECT CASE WHEN BaseCompanyName is NULL THEN '' ELSE BaseCompanyName  END  FROM BaseCompany  WHERE  BaseCompanyID = " + ToId(typeid) + @"";
            DataTable dt = SQLHelper.ExecuteDataTable(SQLHelper.DBName[DBName], sb);
            return dt;
        }

        /// <summary>
        /// Excel获取连接客户
        /// </summary>
        /// <returns></returns>
        public override DataTable GetBtypecuslodeExcel(string DBName)
        {
            // Lists clients whose typetype is in the fixed set, sorted by name. The returned table
            // always has exactly these two columns.
            string sql = @"SELECT BtypecuslodeID,BconnClientName from [Btypecuslode] WHERE typetype in (3,4,5,6,15,23,56,47,68) ORDER BY [BconnClientName] ASC";
            return SQLHelper.ExecuteDataTable(SQLHelper.DBName[DBName], sql);
        }

    }
}
