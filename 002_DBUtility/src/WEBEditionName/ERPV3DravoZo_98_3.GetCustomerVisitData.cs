/*
 * Builds and runs SQL Server queries for three paged lists: customer visit records, photo
 * summaries chosen by a page type, and uploaded photos. Each method assembles a WHERE fragment
 * from its filter arguments and places it inside a base SELECT. It then runs a total-count query
 * and a page query against the database returned by StaticMathodClass.GetDataBase(DBName). Filter
 * values pass through EscapeSqlText or StaticMathodClass.GetListSearch before they reach the SQL
 * text. Counts come back through ref parameters, and the return value holds only the current
 * page's rows.
 */
using BaseHash;
using Model;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns one page of WVisitInfo rows. It also sets count to the number of matching rows
        /// and fills dataTable with a per-customer summary. The lookup, count, summary and page
        /// queries all run on every call, in that order.
        /// </summary>
        public override DataTable GetCustomerVisitData(string searchData, string cusData, string areaData, string levelData,
                                                string visitPersonData, string stateData, int page, int pageSize,
                                                ref int count, string DBName, ref DataTable dataTable, string loginid, string SysType)
        {
            // Every clause added below begins with " AND ", so the fragment can follow the LIKE
            // condition in visitSql directly.
            string whereSql = "";

            #region 设置查询条件
            whereSql += StaticMathodClass.GetListSearch(this, true, "客户编号", cusData);//--客户编号
            whereSql += StaticMathodClass.GetListSearch(this, true, "区域编号", areaData);//--区域编号
            whereSql += StaticMathodClass.GetListSearch(this, true, "级别编号", levelData);//--级别编号

            // A non-blank visit person filters on 处理人编号 alone. Otherwise the allowed customers are
            // first read from acp_CVisit and turned into an OR list.
            if (0 != StaticMathodClass.GetStringRealLength(visitPersonData))
            {
                whereSql += " AND [处理人编号] = '" + EscapeSqlText(visitPersonData) + "'";//--处理人编号
            }
            else
            {
                string whereData = string.Empty;
                // SysType "14" takes every acp_CVisit row with a non-null AFID. Any other value
                // takes only the rows whose Guid_ID equals loginid.
                if(SysType.Equals("14"))
                {
                    whereData = "SELECT [客户编号] FROM [acp_CVisit] WHERE [acp_CVisit].AFID IS NOT NULL";
                }
                else
                {
                    whereData = string.Format("SELECT [客户编号] FROM [acp_CVisit] WHERE [acp_CVisit].Guid_ID = '{0}'", EscapeSqlText(loginid));
                }
                // This lookup is its own round trip and runs before any of the main queries.
                DataTable tempduty = ShareGetDataTable(StaticMathodClass.GetDataBase(DBName), whereData);
                whereSql += " AND ( ";
                // The last row omits the trailing OR. For customers A and B, the fragment becomes
                // " AND (  [客户编号] = 'A' OR  [客户编号] = 'B' ) ".
                for (int i = 0; i < tempduty.Rows.Count; i++)
                {
                    if (i == tempduty.Rows.Count - 1)
                    {
                        whereSql += " [客户编号] = '" + EscapeSqlText(tempduty.Rows[i]["客户编号"]?.ToString()) + "'";
                    }
                    else
                    {
                        whereSql += " [客户编号] = '" + EscapeSqlText(tempduty.Rows[i]["客户编号"]?.ToString()) + "' OR ";
                    }

                }
                // With no lookup rows, the group becomes "( 1=0 )", so the whole query returns
                // nothing instead of producing an empty, invalid parenthesis.
                whereSql += tempduty.Rows.Count == 0 ? " 1=0 ) " : " ) ";
            }
            string tempstate = "";
            // Only "1" and "2" add a state condition. Any other non-blank value leaves the state
            // unfiltered.
            if(StaticMathodClass.GetStringRealLength(stateData) != 0)
            {
                if (StaticMathodClass.StrIsNull(stateData, ""))
                {
                    if (StaticMathodClass.StrEquel(stateData, "1"))
                    {
                        whereSql += " AND [当前状态] = '开始拜访'";//--处理状态
                    }
                    else if (StaticMathodClass.StrEquel(stateData, "2"))
                    {
                        whereSql += " AND [当前状态] = '拜访结束'";//--处理状态
                    }
                }
            }
            #endregion

            // {0} is the search text inside LIKE and {1} is whereSql. The string is concatenated
            // into each outer format string, so the outer string.Format fills these placeholders.
            string visitSql = "SELECT * FROM WVisitDataInfo WHERE [客户全称] LIKE '%{0}%' {1}";

            #region 取数量总数

            // Counts every matching visit row, not distinct customers, even though the alias names
            // a customer count.
            tempstate = string.Format("SELECT COUNT(cvi.ID) AS 客户家数 FROM (" + visitSql + ") AS cvi ", EscapeSqlText(searchData), whereSql);

            count = Convert.ToInt32(StaticMathodClass.GetDataBase(DBName).ExecuteScalar(tempstate));

            #endregion

            #region 取客户个数

            // Groups by customer, so each customer appears once with the greatest 当前状态 text among
            // its rows. The result goes to the ref dataTable, not to the return value.
            string SqlString3 = string.Format("SELECT MAX([当前状态]) 当前状态,[客户编号],[客户全称] FROM (" + visitSql + ")as WVisitDataInfo GROUP BY 客户编号,客户全称", EscapeSqlText(searchData), whereSql);

            dataTable = ShareGetDataTable(StaticMathodClass.GetDataBase(DBName), SqlString3);

            #endregion

            #region 取当前页的数据

            // Here page is an inclusive starting row number. For page=11 and pageSize=10, the
            // query returns rows 11 through 20 ordered by 拜访日期 descending.
            string SqlString2 = string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER(ORDER BY 拜访日期 desc) AS RowNumber, * FROM (" + visitSql + ") AS v) t WHERE t.RowNumber BETWEEN {2} AND {3} ;",
                                              EscapeSqlText(searchData), whereSql, page, page + pageSize - 1);

            return ShareGetDataTable(StaticMathodClass.GetDataBase(DBName), SqlString2);

            #endregion
        }

        /// <summary>
        /// Chooses a union query by pagetype, wraps it in pageSql for paging, and counts the
        /// unpaged rows separately.
        /// </summary>
        public override DataTable GetPhotoSummaryDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize, ref int count, string DBName)
        {
            #region 列表查询条件组合
            string fileds = "";
            // The column is cut to its first 10 characters in style 120 (yyyy-mm-dd) and compared
            // as text. This matches chronological order only when the argument uses the same form.
            if (StaticMathodClass.GetStringRealLength(beginDate) != 0)
            {
                fileds += " AND convert(varchar(10),fromtime,120 )>='" + EscapeSqlText(beginDate) + "'";
            }
            if (StaticMathodClass.GetStringRealLength(endDate) != 0)
            {
                fileds += " AND convert(varchar(10),fromtime,120 )<='" + EscapeSqlText(endDate) + "'";
            }
            fileds += StaticMathodClass.GetListSearch(this, true, "BusinessTypeID", btypeID);
            fileds += StaticMathodClass.GetListSearch(this, true, "imgType", imgType);
            fileds += StaticMathodClass.GetListSearch(this, true, "uidlist", userID);
            #endregion
            string SQldata = "";
            string SqlString3 = "";
            // {0} is a row offset, {1} the page size, {2} the inner query and {3} the sort column.
            // CustomerID breaks ties. For page=20 and pageSize=10, the query returns rows 21
            // through 30.
            string pageSql = "SELECT TOP {1}  * FROM ("
                             + "  SELECT ROW_NUMBER() OVER(ORDER BY {3} DESC,CustomerID DESC) AS RowNumber,"
                             + " * FROM ({2}) t ) as t  WHERE t.RowNumber > {0} ;";
            switch (pagetype)
            {

                // Three sources are merged by UNION, which also drops duplicate rows: visit photos
                // (visitid>=0), place photos with visitid<0, and place rows of placetype 1 not
                // marked updatetype 2. The "wvisited" case builds the same text.
                case "customerdetail":
                    #region  客户查询
                    SqlString3 = string.Format(@"select ID,VisitPhotoID AS CustomerID, VisitPhotoFullName AS 客户信息, fromtime as 上传时间,fromuser as 上传人 from  WVisitInfo as cvi where   visitid>=0{0} and status =1 and visitphotoId!=0
	                                        union 
		                                        select ID,PhotoId AS CustomerID, PhotoFullName AS 客户信息, fromtime as 上传时间,fromuser as 上传人 from  WPlaceInfo as cvi where   visitid<0{0} and status =1 and photoid!=0
	                                        union 
		                                        select ID,PlaceID AS CustomerID, PlaceName AS 客户信息,fromtime as 上传时间,fromuser as 上传人 from  WPlaceInfo as cvi where   placeid>0{0}  and status =1  and placetype=1 and updatetype !=2   and placeId!=0
	                                        ", fileds);
                    SQldata = string.Format(pageSql, page, pageSize, SqlString3, "上传时间");
                    #endregion
                    break;
                case "areaphoto":
                    #region 客户照片和区域照片

                    // Unions normal place photos with updatetype 2 rows. Both branches carry the
                    // filter fragment and the same column set, which UNION requires.
                    SqlString3 = string.Format(@" SELECT     ID,  PlaceID as CustomerID,PlaceName as 客户信息, fromtime as 最新签到时间 
														                                                FROM            WPlaceInfo as cvi
														                                                WHERE    placeid>0 and placetype=1 and  updatetype <>2{0} and photoid!=0 and status =1
				                                                                                                                UNION
				                                                                                                                SELECT    ID,    PlaceID as CustomerID,PlaceName as 客户信息, fromtime as 最新签到时间 
														                                                FROM            WPlaceInfo as cvi
														                                                WHERE   updatetype=2{0} and  photoid!=0 and status =1

                              ", fileds);
                    SQldata = string.Format(pageSql, page, pageSize, SqlString3, "最新签到时间");
                    #endregion
                    break;
                case "wnotvisited":
                    #region 今日未拜访

                    // Lists active customers with no visit record dated today according to
                    // DATEDIFF, then unions place rows created today. The NOT IN subquery does not
                    // use the filter fragment.
                    SqlString3 = string.Format(@"select ID,CustomerID, acw_customer.CustomerName as 客户信息,last_fromtime as 最新签到时间 from  acw_customer
	                                                   where acw_customer.YN=1 and  status=1  and  acw_customer.photoid!=0 {0}  and customerId not in 
	                                                   (select customerid from  WVisitInfo where   YN=1 and  visitid>0 and status=1  and DATEDIFF(day, fromtime, GETDATE()) = 0)
	                                               union 
		                                                select ID,PlaceID as CustomerID,PlaceName as 客户信息, fromtime as 最新签到时间 from  WPlaceInfo where   YN=1 and  placeid>0  and photoid!=0 and placetype=1 and updatetype <>2 and status=1 and DATEDIFF(day, fromtime, GETDATE()) = 0  {0} 
	                                          
                                              ", fileds);
                    SQldata = string.Format(pageSql, page, pageSize, SqlString3, "最新签到时间");
                    #endregion
                    break;
                case "wvisited":

                    #region 已拜访

                    SqlString3 = string.Format(@"select ID,VisitPhotoID AS CustomerID, VisitPhotoFullName AS 客户信息, fromtime as 上传时间,fromuser as 上传人 from  WVisitInfo as cvi where   visitid>=0{0} and status =1 and visitphotoId!=0
	                                        union 
		                                        select ID,PhotoId AS CustomerID, PhotoFullName AS 客户信息, fromtime as 上传时间,fromuser as 上传人 from  WPlaceInfo as cvi where   visitid<0{0} and status =1 and photoid!=0
	                                        union 
		                                        select ID,PlaceID AS CustomerID, PlaceName AS 客户信息,fromtime as 上传时间,fromuser as 上传人 from  WPlaceInfo as cvi where   placeid>0{0}  and status =1  and placetype=1 and updatetype !=2   and placeId!=0
	                                        ", fileds);
                    SQldata = string.Format(pageSql, page, pageSize, SqlString3, "上传时间");
                    #endregion
                    break;
                default:
                    break;
            }

            #region 取数量总数

            // The count loads every unpaged row and uses Rows.Count, rather than running COUNT in
            // SQL.
            count = ShareGetDataTable(StaticMathodClass.GetDataBase(DBName), SqlString3).Rows.Count;

            #endregion

            #region 取当前页的数据

            return ShareGetDataTable(StaticMathodClass.GetDataBase(DBName), SQldata);
            #endregion
        }

        /// <summary>
        /// Lists uploaded photos from visits and from updatetype 2 place rows. It runs a COUNT
        /// query and then a page query built from the same photoSql.
        /// </summary>
        public override DataTable GetPhotoDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize, ref int count, string DBName)
        {
            #region 列表查询条件组合
            string fileds = "";
            if (StaticMathodClass.GetStringRealLength(beginDate) != 0)
            {
                fileds += " AND convert(varchar(10),fromtime,120 )>='" + EscapeSqlText(beginDate) + "'";
            }
            if (StaticMathodClass.GetStringRealLength(endDate) != 0)
            {
                fileds += " AND convert(varchar(10),fromtime,120 )<='" + EscapeSqlText(endDate) + "'";
            }
            fileds += StaticMathodClass.GetListSearch(this, true, "BusinessTypeID", btypeID);
            fileds += StaticMathodClass.GetListSearch(this, true, "imgType", imgType);
            fileds += StaticMathodClass.GetListSearch(this, true, "uidlist", userID);
            #endregion
            string SQldata = "";
            string SqlString3 = "";

            // {0} appears in both branches, so one string.Format applies the same filters to each
            // side of the UNION.
            string photoSql = @"SELECT     ID,  VisitPhotoID as CustomerID,VisitPhotoName as 位置名称, fromtime as 上传时间,fromuser as 上传人
				                                                FROM            WVisitInfo as cvi
				                                                WHERE    visitphotoid>0 and status =1 and visitid!=0 {0}
                                                                                                                UNION
                                                                                                                SELECT    ID,    PlaceID as CustomerID,PlaceName as 位置名称,  fromtime as 上传时间,fromuser as 上传人 
														                                                FROM            WPlaceInfo as cvi
														                                                WHERE   updatetype=2{0} and  photoid!=0 and status =1
				                      ";
            #region 构建 查询表的Sql
            // Only {0} appears in this format string, so fileds fills both filter positions in
            // photoSql.
            SqlString3 = string.Format("SELECT COUNT(*) FROM (" + photoSql + ") as temp ", fileds);

            // Within this string, {0} is fileds inside photoSql, {1} the row offset and {2} the
            // page size. With page=0 and pageSize=15, the query returns rows 1 through 15 by 上传时间
            // descending.
            SQldata = string.Format("SELECT TOP {2}  * FROM ("
                                    + "  SELECT ROW_NUMBER() OVER(ORDER BY 上传时间 DESC,CustomerID DESC) AS RowNumber,"
                                    + " * FROM (" + photoSql + ") t ) as t  WHERE t.RowNumber > {1} ;", fileds, page, pageSize);
            #endregion

            #region 取数量总数

            // ExecuteScalar returns the single COUNT(*) value, which Convert.ToInt32 turns into
            // the ref count.
            count = Convert.ToInt32(StaticMathodClass.GetDataBase(DBName).ExecuteScalar(SqlString3));

            #endregion

            #region 取当前页的数据

            return ShareGetDataTable(StaticMathodClass.GetDataBase(DBName), SQldata);
            #endregion
        }


    }

}
