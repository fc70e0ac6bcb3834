/*
 * Builds and runs SQL Server queries for listing delivery photos, fetching photo URLs and reading
 * car-load bill data, and builds the text of one insert statement. Each query method assembles a
 * filter from optional date bounds and ConcatSql conditions, and wraps each literal value in
 * EscapeSqlValue. It chooses a table or view by pagetype, runs the text through DbHelperSQL.Query
 * against the database named by the Base64-decoded DBName, and returns the first result table. The
 * two paged methods run two queries: an unpaged one, whose row count fills the ref count, and a
 * page cut from a row_number ordered by acceptDate descending. InsertIntoCLSBS and GetCarLoadLode
 * choose their table by the same billType rule, so rows described by one can be read by the other.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region 查看照片
        /// <summary>
        /// Returns one page of image rows for the chosen pagetype and sets count to the total
        /// number of rows that match. The filter arguments must not be null, because Trim is called
        /// on the dates and they are also passed to ConcatSql.
        /// </summary>
        public override DataTable GetPhotoSummaryDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize, ref int count, string DBName)
        {
            string where = "";
            // An empty or whitespace-only bound adds no condition. A bound that is present is
            // compared to acceptdate as a quoted string literal, so SQL Server converts it to the
            // column's type.
            if (beginDate.Trim().Length != 0)
            {
                where = where + " and a.acceptdate >='" + EscapeSqlValue(beginDate) + "' ";
            }
            if (endDate.Trim().Length != 0)
            {
                where = where + " and a.acceptdate <='" + EscapeSqlValue(endDate) + "' ";
            }

            where += ConcatSql("and a.btypeID", btypeID);
            where += ConcatSql("and a.imgType", imgType);
            where += ConcatSql("and a.userID", userID);

            // For PickReach and for any unmatched pagetype, both strings stay empty and are still
            // passed to DbHelperSQL.Query below.
            string strSql = "";
            string strCount = "";
            switch(pagetype)
            {
                //到达铺货单
                case "PickReach":
                    {
                        strSql = "";
                        strCount = "";
                    }
                    break;
                //到达配送单
                case "DispatchReach":
                    {
                        // The filter is applied inside the numbered subquery, so row numbers count
                        // only matching rows. "btype is not null" drops images whose btypeID has
                        // no Btype row. The page bounds work like this: page 3 with pageSize 20
                        // gives rownumber between 41 and 60, and page 1 gives 1 to pageSize.
                        strSql = @"SELECT [guid]
      ,[billType]
      ,[billID]
      ,[fromCustomerId]
      ,[cltypeID]
      ,[toCustomerID]
      ,[btypeID]
      ,[imgType]
      ,[imgUrl]
      ,[userID]
      ,[wkPoint]
      ,[acceptDate]
      ,c.Btype  from (select row_number() over( order by a.acceptDate desc ) as rownumber 
    ,* from DispatchReachImage a left join Btype b on a.btypeID=b.id where btype is not null " + where + ") as c where c.rownumber between " + ((page - 1) * pageSize + 1) + " and " + page * pageSize;


                        // This selects whole rows rather than COUNT(*), and count is taken from
                        // Rows.Count below. It uses the same joins and filter as the paged query,
                        // so count equals the number of rows that paging can reach.
                        strCount = "SELECT [guid]      ,[billType]      ,[billID]      ,[fromCustomerId]      ,[cltypeID]      ,[toCustomerID]      ,[btypeID]      ,[imgType]      ,[imgUrl]      ,[userID]      ,[wkPoint]      ,[acceptDate]      ,b.Btype  from DispatchReachImage a left join Btype b on a.btypeID=b.id where b.btype is not null " + where;
                    }
                    break;
                //到达出库单
                case "SoReach":
                    {
                        // Same shape as DispatchReach, but reads SoReachImage.
                        strSql = @"SELECT [guid]
      ,[billType]
      ,[billID]
      ,[fromCustomerId]
      ,[cltypeID]
      ,[toCustomerID]
      ,[btypeID]
      ,[imgType]
      ,[imgUrl]
      ,[userID]
      ,[wkPoint]
      ,[acceptDate]
      ,c.Btype  from (
	select row_number() over( order by a.acceptDate desc ) as rownumber ,* from SoReachImage a left join Btype b on a.btypeID=b.id where btype is not null " + where + ") as c where c.rownumber between " + ((page - 1) * pageSize + 1) + " and " + page * pageSize;
                        strCount = "SELECT [guid]      ,[billType]      ,[billID]      ,[fromCustomerId]      ,[cltypeID]      ,[toCustomerID]      ,[btypeID]      ,[imgType]      ,[imgUrl]      ,[userID]      ,[wkPoint]      ,[acceptDate]      ,b.Btype  from SoReachImage a left join Btype b on a.btypeID=b.id where b.btype is not null " + where;
                    }
                    break;
                //到达客户
                case "CuReach":
                    {
                        // Same shape again, reading CustomReachImage.
                        strSql = @"SELECT [guid]
      ,[billType]
      ,[billID]
      ,[fromCustomerId]
      ,[cltypeID]
      ,[toCustomerID]
      ,[btypeID]
      ,[imgType]
      ,[imgUrl]
      ,[userID]
      ,[wkPoint]
      ,[acceptDate]
      ,c.Btype  from (
select row_number() over( order by a.acceptDate desc ) as rownumber ,* from CustomReachImage a left join Btype b on a.btypeID=b.id where btype is not null " + where + ") as c where c.rownumber between " + ((page - 1) * pageSize + 1) + " and " + page * pageSize;
			strCount = "SELECT [guid]      ,[billType]      ,[billID]      ,[fromCustomerId]      ,[cltypeID]      ,[toCustomerID]      ,[btypeID]      ,[imgType]      ,[imgUrl]      ,[userID]      ,[wkPoint]      ,[acceptDate]      ,b.Btype  from CustomReachImage a left join Btype b on a.btypeID=b.id where b.btype is not null " + where;
                    }
                    break;
                default:
                    break;
            }

           
            // The count query runs before the page query. Each call decodes DBName again.
            count = DbHelperSQL.Query(CommonFunc.Base64Decode(DBName), strCount).Tables[0].Rows.Count;
            return DbHelperSQL.Query(CommonFunc.Base64Decode(DBName), strSql).Tables[0];
        }


        /// <summary>
        /// This differs from GetPhotoSummaryDataList in having a default pair of queries over
        /// View_Extend_PhotoList. Only DispatchReach and SoReach replace it, so PickReach, CuReach
        /// and unknown pagetypes all read the view.
        /// </summary>
        public override DataTable GetPhotoDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize, ref int count, string DBName)
        {
            string where = "";
            if (beginDate.Trim().Length != 0)
            {
                where = where + " and a.acceptdate >='" + EscapeSqlValue(beginDate) + "' ";
            }
            if (endDate.Trim().Length != 0)
            {
                where = where + " and a.acceptdate <='" + EscapeSqlValue(endDate) + "' ";
            }

            where += ConcatSql("and a.btypeID", btypeID);
            where += ConcatSql("and a.imgType", imgType);
            where += ConcatSql("and a.userID", userID);

             string strSql = "";
            string strCount = "";
           //extend
			 strSql = @"SELECT [guid]      ,[billType]      ,[billID]      ,[fromCustomerId]      ,[cltypeID]      ,[toCustomerID]      ,[btypeID]      ,[imgType]      ,[imgUrl]      ,[userID]      ,[wkPoint]      ,[acceptDate]      ,c.Btype  from (select row_number() over( order by a.acceptDate desc ) as rownumber       ,* from View_Extend_PhotoList a where 1=1" + where + ") as c where c.rownumber between " + ((page - 1) * pageSize + 1) + " and " + page * pageSize;
			 // "where 1=1" gives the filter's leading " and" something to attach to. The page
			 // query takes Btype straight from the view's columns. The count query instead joins
			 // Btype without a not-null test, so unmatched rows still count.
			 strCount = "SELECT [guid]      ,[billType]      ,[billID]      ,[fromCustomerId]      ,[cltypeID]      ,[toCustomerID]      ,[btypeID]      ,[imgType]      ,[imgUrl]      ,[userID]      ,[wkPoint]      ,[acceptDate]      ,b.Btype  from View_Extend_PhotoList a left join Btype b on a.btypeID=b.id where 1=1" + where;
            //normal
            switch(pagetype)
            {
                //到达铺货单
              
                case "PickReach":
                    {
                    }
                    break;
                //到达配送单
                case "DispatchReach":
                    {
                        strSql = @"SELECT [guid]
      ,[billType]
      ,[billID]
      ,[fromCustomerId]
      ,[cltypeID]
      ,[toCustomerID]
      ,[btypeID]
      ,[imgType]
      ,[imgUrl]
      ,[userID]
      ,[wkPoint]
      ,[acceptDate]
      ,c.Btype  from (select row_number() over( order by a.acceptDate desc ) as rownumber 
    ,* from DispatchReachImage a left join Btype b on a.btypeID=b.id where btype is not null " + where + ") as c where c.rownumber between " + ((page - 1) * pageSize + 1) + " and " + page * pageSize;


                        strCount = "SELECT [guid]      ,[billType]      ,[billID]      ,[fromCustomerId]      ,[cltypeID]      ,[toCustomerID]      ,[btypeID]      ,[imgType]      ,[imgUrl]      ,[userID]      ,[wkPoint]      ,[acceptDate]      ,b.Btype  from DispatchReachImage a left join Btype b on a.btypeID=b.id where b.btype is not null " + where;
                    }
                    break;
                //到达出库单
                case "SoReach":
                    {
                        strSql = @"SELECT [guid]
      ,[billType]
      ,[billID]
      ,[fromCustomerId]
      ,[cltypeID]
      ,[toCustomerID]
      ,[btypeID]
      ,[imgType]
      ,[imgUrl]
      ,[userID]
      ,[wkPoint]
      ,[acceptDate]
      ,c.Btype  from (
	select row_number() over( order by a.acceptDate desc ) as rownumber ,* from SoReachImage a left join Btype b on a.btypeID=b.id where btype is not null " + where + ") as c where c.rownumber between " + ((page - 1) * pageSize + 1) + " and " + page * pageSize;
                        strCount = "SELECT [guid]      ,[billType]      ,[billID]      ,[fromCustomerId]      ,[cltypeID]      ,[toCustomerID]      ,[btypeID]      ,[imgType]      ,[imgUrl]      ,[userID]      ,[wkPoint]      ,[acceptDate]      ,b.Btype  from SoReachImage a left join Btype b on a.btypeID=b.id where b.btype is not null " + where;
                    }
                    break;
                //到达客户
                case "CuReach":
                    {
                       
                    }
                    break;
                default:
                    break;
            }


            count = DbHelperSQL.Query(CommonFunc.Base64Decode(DBName), strCount).Tables[0].Rows.Count;
             return DbHelperSQL.Query(CommonFunc.Base64Decode(DBName), strSql).Tables[0];
        }

        /// <summary>
        /// The date columns depend on billID. When billID is given, the bounds filter the picture's
        /// CreatedDate; otherwise they filter the view's ReachDate. This where string is used only
        /// in the non-CuReach branch.
        /// </summary>
        public override DataTable GetPhotoUrl(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, string billID, string DBName)
        {
            string where = "";
            if (billID.Trim().Length != 0)
            {
                if (beginDate.Trim().Length != 0)
                {
                    where = where + " and a.CreatedDate >='" + EscapeSqlValue(beginDate) + "' ";
                }
                if (endDate.Trim().Length != 0)
                {
                    where = where + " and a.CreatedDate <='" + EscapeSqlValue(endDate) + "' ";
                }
            }
            else
            {
                if (beginDate.Trim().Length != 0)
                {
                    where = where + " and b.ReachDate >='" + EscapeSqlValue(beginDate) + "' ";
                }
                if (endDate.Trim().Length != 0)
                {
                    where = where + " and b.ReachDate <='" + EscapeSqlValue(endDate) + "' ";
                }
            }

            where += ConcatSql("and a.btypeID", btypeID);
            where += ConcatSql("and a.imgType", imgType);
            where += ConcatSql("and a.userID", userID);
            if (billID.Trim().Length != 0)
            {
                where = where + " and b.BillNo = '" + EscapeSqlValue(billID) + "' ";
            }


            string strSql = "";
            string images = "img";
            string dispatchBillNo = pagetype;

            // Both recognised setting values assign the same name as the default, so every case
            // leaves toOther equal to its initial value. It is used only as the literal page
            // column of the CuReach query.
            string toOther = "CloudPhotoSetDispatchBillLoadSourceV2";
            switch (CommonFunc.BaseCacheData.GetWebSettingValueFromDbName(CommonFunc.Base64Decode(DBName), "toOther"))
            {
                case "XHSetCarLoadBillV2":
                    {
                        toOther = "CloudPhotoSetDispatchBillLoadSourceV2";
                    }
                    break;
                case "HangZThirdPartyV3C031":
                    {
                        toOther = "CloudPhotoSetDispatchBillLoadSourceV2";
                    }
                    break;
                default:
                    break;
            }
            // dispatchBillNo starts as pagetype but is always overwritten here. It is inserted
            // unquoted into the select list as a column name: a fixed name for PickReach and
            // CaloadBillID for every other pagetype.
            switch (pagetype)
            {
                case "PickReach":
                    {
                        images = "img, m.InvoiceNo as dispatchbillno ";
                        dispatchBillNo = "Ikcg25To2Pk";
                    }
                    break;
                default:
                    {
                        dispatchBillNo = "CaloadBillID";
                    }
                    break;
            }
            // CuReach reads View_GetPhoto_CuReach on its own, with no T_UploadPicture join and no
            // row limit. It rebuilds its own filters, always on ReachDate whether or not billID is
            // set.
            if (pagetype == "CuReach")
            {
                strSql = @"select picid, BillNo as billid, ReachDate as createddate, a.imgType, a.btypeID, img, '" + toOther + "' as page from View_GetPhoto_" + pagetype + " a where 1=1 "
                    + ConcatSql("and a.btypeID", btypeID) + ConcatSql("and a.imgType", imgType) + ConcatSql("and a.userID", userID);
                if (beginDate.Trim().Length != 0)
                {
                    strSql = strSql + " and a.ReachDate >='" + EscapeSqlValue(beginDate) + "' ";
                }
                if (endDate.Trim().Length != 0)
                {
                    strSql = strSql + " and a.ReachDate <='" + EscapeSqlValue(endDate) + "' ";
                }
            }
            else
            {
                // Only uploaded pictures whose billid matches a view guid are kept. Any ']' in
                // pagetype is doubled so the name stays inside its brackets; for example, SoReach
                // gives [View_GetPhoto_SoReach]. top 1000 has no ORDER BY, so which 1000 rows come
                // back is not fixed.
                strSql = " SELECT top 1000  a.[guid], a.[picid] ,[BillNo] as billid,a.[CreatedDate],a.[imgType],a.[btypeID], img, " + dispatchBillNo + @" as [dispatchbillno]
      FROM [T_UploadPicture] a left join [View_GetPhoto_" + pagetype.Replace("]", "]]") + @"] b on a.billid =b.guid where b.guid is not null " + where;
            }
            // For CuReach this is the only bill-number condition. In the other branch it repeats
            // the b.BillNo condition already in where.
            if (billID.Trim().Length != 0)
            {
                strSql = strSql + " and BillNo = '" + EscapeSqlValue(billID) + "' ";
            }
            return DbHelperSQL.Query(CommonFunc.Base64Decode(DBName), strSql).Tables[0];
        }


        /// <summary>
        /// Returns every column of the bill-body rows whose ID equals carLoadBillID. If nothing
        /// matches, the table comes back empty.
        /// </summary>
        public override DataTable GetBelratorCarLoadSourceBillBody(string carLoadBillID, string DBName)
        {
            string strSql = "";
            strSql = "select  *  from BillTpWlInteCarLoadSourceBillBody where ID='" + EscapeSqlValue(carLoadBillID) + "'";
           
            DataTable table = DbHelperSQL.Query(CommonFunc.Base64Decode(DBName), strSql).Tables[0];
            return table;
        }

        /// <summary>
        /// 获取装车单信息
        /// </summary>
        /// <param name="carloadbillid"> 装车单ID</param>
        /// <param name="DBName">DB</param>
        /// <returns>包含装车单信息的DataTable</returns>
        public override DataTable GetCarLoadBillInfoExcel(string carloadbillid, string DBName)
        {
            // CarLoadBill is named with a three-part name in the Dispatch database, while Btype
            // resolves in the database chosen by DBName. The left join keeps a bill whose btypeid
            // has no Btype row, with btype null.
            string strSql = "select a.id,a.createDate,b.btype from [Dispatch]..CarLoadBill a left join Btype b on a.btypeid=b.id where  a.id = '" + EscapeSqlValue(carloadbillid) + "'";
            return DbHelperSQL.Query(CommonFunc.Base64Decode(DBName), strSql).Tables[0];
        }
        #endregion

        #region 抄数

        /// <summary>
        /// Returns insert text only and does not execute it; the caller must run it. The target
        /// table is chosen when StringPlus.Equals reports billType equal to "BS26". guid fills both
        /// the parent-ID column and the Guid column. priority and rowNum go in as unquoted numbers,
        /// while volume and weight go in as quoted strings.
        /// </summary>
        public override string InsertIntoCLSBS(string billType, string accountBill, string billID, string guid, int priority, int rowNum, string volume, string weight)
        {
            string sql = "";
            string tableName = "";
            if (StringPlus.Equals(billType, "BS26"))
            {
                tableName = "[Top]..[Pick25ToPrintNumOrder]";
            }
            else
            {
                tableName = "BillTpWlInteCarLoadSourceBillBody";
            }
            sql += @"insert into " + tableName;
            sql += string.Format(
            @"(
            [Pick25ToSummaryBillBodyParentID],[BillType],[AccountBillNo],[BillId],[Guid],[Priority],[RowNum],Volume, Weight)
            values('{0}','{1}','{2}','{3}','{4}',{5},{6},'{7}', '{8}')",
             EscapeSqlValue(guid), EscapeSqlValue(billType), EscapeSqlValue(accountBill), EscapeSqlValue(billID), EscapeSqlValue(guid), priority, rowNum, EscapeSqlValue(volume), EscapeSqlValue(weight));
            return sql;
        }

        /// <summary>
        /// 获取个人或配送单理论数
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">当前登录人的guid</param>
        /// <param name="DBName">DB</param>
        /// <returns>包含个人或配送单理论数的DataTable</returns>
        public override DataTable GetCarLoadLode(string billType, string billID, string DBName)
        {
            // Uses the same table rule as InsertIntoCLSBS. Because that insert writes guid into
            // the parent-ID column, passing the same guid here as billID returns the rows it
            // inserted.
            string tableName = "";
            if (StringPlus.Equals(billType, "BS26"))
            {
                tableName = "[Top]..[Pick25ToPrintNumOrder]";
            }
            else
            {
                tableName = "BillTpWlInteCarLoadSourceBillBody";
            }

            // Every column is returned, and the rows are filtered on the parent-ID column only.
            string strSql = string.Format(@"select* from {0} a where  a.[pick25ToSummaryBillBodyParentID]='{1}'", tableName, EscapeSqlValue(billID));
            return DbHelperSQL.Query(CommonFunc.Base64Decode(DBName), strSql).Tables[0];
        }
        #endregion

    }
}
