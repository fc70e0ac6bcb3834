/*
 * Builds and runs SQL Server queries over img_CenterInfo that page through uploaded photos grouped
 * by bill, list single photo rows joined to a unit-name table, and return image paths for one bill
 * or a filter set. Each of the three methods first assembles the same WHERE text from date bounds
 * and the btypeID, imgType and userID filters, passing every literal through EscapeSqlLiteral,
 * then picks the bill-number column from pagetype. The two paged methods set the ref count from
 * one query via GetSingle, then return the first table of a second query via Query. All of them
 * connect through GetSQLConnectionString(DBName).
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        #region 通用区域
        /// <summary>
        /// 根据页面汇总查询图片详细记录
        /// </summary>
        /// <param name="pagetype">页面类型，0查询订货主表、1查询销售、2查询库存、3库存其他</param>
        /// <param name="btypeID">往来单位ID</param>
        /// <param name="imgType">上传类型</param>
        /// <param name="pageSize">一页显示多少记录</param>
        /// <param name="page">当前第几页</param>
        /// <param name="count">共有多少记录时，可以用来求出页数</param>
        public override DataTable GetPhotoSummaryDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize, ref int count, string DBName)
        {
            // The " 1=1" seed lets every later filter be appended the same way as " AND ...",
            // whether or not an earlier one was added.
            string whereStr = " 1=1";
            // Blank or whitespace-only bounds are skipped. The date column is converted with style
            // 120 and cut to 10 characters (yyyy-mm-dd), so the bound is compared as text at day
            // granularity.
            if (beginDate.Trim().Length > 0)
            {
                whereStr = string.Format("{0} {1} '{2}'", whereStr, " AND convert(varchar(10),date,120)>=", EscapeSqlLiteral(beginDate));
            }
            if (endDate.Trim().Length > 0)
            {
                whereStr = string.Format("{0} {1} '{2}'", whereStr, " AND convert(varchar(10),date,120)<=", EscapeSqlLiteral(endDate));
            }
            // These three filters are always added, even for empty input. With
            // DefaultBusinessNumber 0 they are exact matches; otherwise they use LIKE, so a caller
            // can pass % patterns. Each is qualified by alias A, C or B respectively.
            whereStr = string.Format("{0} AND {1}.btypeID {2} '{3}'", whereStr, "A", DefaultBusinessNumber == 0 ? "=" : "LIKE", EscapeSqlLiteral(btypeID));
            whereStr = string.Format("{0} AND {1}.imgType {2} '{3}'", whereStr, "C", DefaultBusinessNumber == 0 ? "=" : "LIKE", EscapeSqlLiteral(imgType));
            whereStr = string.Format("{0} AND {1}.userID {2} '{3}'", whereStr, "B", DefaultBusinessNumber == 0 ? "=" : "LIKE", EscapeSqlLiteral(userID));

            string strSQL = "";
            string BillID_NP = "";
            // pagetype chooses the column that identifies a bill: "0" uses BillID_NP, "1" uses
            // xBillID, and "2" and "3" use billID. Any other value leaves strSQL and BillID_NP
            // empty.
            switch (pagetype)
            {
                case "0": //订单图片
                    BillID_NP = "BillID_NP";
                    // Counts distinct bill numbers. UNION removes numbers found in both
                    // bilDirection branches, so each bill counts once, and dividing the count by
                    // pageSize gives the page total.
                    strSQL = string.Format(@"SELECT COUNT(1) 
                                        FROM (SELECT DISTINCT(BillID_NP) FROM  img_CenterInfo WITH(nolock) 
                                        where {0}  AND bilDirection YIN 
                                        UNION 
                                        SELECT DISTINCT(BillID_NP) FROM  img_CenterInfo WITH(nolock)  
                                        where {0}  AND bilDirection YANG) D", whereStr);
                    break;
                case "1": //销售图片
                    BillID_NP = "xBillID";
                    strSQL = string.Format(@"SELECT COUNT(1) 
                                        FROM (SELECT DISTINCT(xBillID) FROM  img_CenterInfo WITH(nolock)  
                                        where {0}  AND bilDirection YIN 
                                        UNION 
                                        SELECT DISTINCT(xBillID) FROM  img_CenterInfo WITH(nolock)  
                                        where {0}  AND bilDirection YANG) D", whereStr);
                    break;
                case "2"://盘点、进销存、盘库单(库存)
                case "3":
                    BillID_NP = "billID";
                    // Inventory pages use a single branch with no bilDirection condition, so no
                    // UNION is needed.
                    strSQL = string.Format(@"SELECT COUNT(1) 
                                        FROM (SELECT DISTINCT(billID) FROM  img_CenterInfo WITH(nolock)  
                                        WHERE {0} ) D", whereStr);
                    break;
            }

            // Keeps one 1-based page of rows. For example, page 3 with pageSize 20 gives
            // RowNumberStar 41 to 60. Page 0 gives -19 to 0, which matches no row because
            // ROW_NUMBER starts at 1.
            string wh2 = string.Format(@" WHERE {1}.RowNumberStar>={2} AND {1}.RowNumberStar<={3}", whereStr, "D", (((page - 1) * pageSize) + 1).ToString(), ((page) * pageSize).ToString());

            // Per bill and saveType, the earliest DateCreated becomes datecreated and the latest
            // DateModified becomes date. The union is numbered by the bill column chosen above,
            // wh2 keeps one page, and the outer select re-exposes date and datecreated as 操作日期 and
            // 创建日期.
            string strSQL1 = string.Format(@"SELECT {0}.*,date [操作日期],D.datecreated [创建日期] FROM ( SELECT *,ROW_NUMBER() OVER( ORDER BY {1} ) AS RowNumberStar FROM (SELECT DISTINCT({2}),MIN(DateCreated) [datecreated],MAX(DateModified) date 
                                  FROM  img_CenterInfo WITH(nolock)  
                                 WHERE {4}  AND {3} YIN GROUP BY {2}) A
                                UNION 
                                SELECT DISTINCT({2}),MIN(DateCreated) [datecreated],MAX(DateModified) date 
                                  FROM  img_CenterInfo WITH(nolock)  
                                 WHERE {4}  AND bilDirection YANG GROUP BY {2}) D {5}) {0} ", "D", BillID_NP, " billID,saveType", " D.saveType", whereStr, wh2);
            // Puts the most recently modified bills first, with ties broken by billID. This sort
            // runs after paging, so it orders rows within the page while page membership follows
            // the ROW_NUMBER order.
            string strSQL2 = string.Format(@"{0} order by D.date DESC,D.billID",strSQL1);
            // The scalar from the count query is converted to int and handed back through count.
            // The page query's first table is the result.
            count = Convert.ToInt32(GetSingle(GetSQLConnectionString(DBName), strSQL));
            return Query(GetSQLConnectionString(DBName), strSQL2).Tables[0];
        }
        /// <summary>
        /// 对GetPhotoSummaryDataList的补充，查询详细记录
        /// </summary>
        public override DataTable GetPhotoDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize, ref int count, string DBName)
        {
            // Uses the same filter text as GetPhotoSummaryDataList, so a change to one filter
            // belongs in both methods.
            string whereStr = " 1=1";
            if (beginDate.Trim().Length > 0)
            {
                whereStr = string.Format("{0} {1} '{2}'", whereStr, " AND convert(varchar(10),date,120)>=", EscapeSqlLiteral(beginDate));
            }
            if (endDate.Trim().Length > 0)
            {
                whereStr = string.Format("{0} {1} '{2}'", whereStr, " AND convert(varchar(10),date,120)<=", EscapeSqlLiteral(endDate));
            }
            whereStr = string.Format("{0} AND {1}.btypeID {2} '{3}'", whereStr, "A", DefaultBusinessNumber == 0 ? "=" : "LIKE", EscapeSqlLiteral(btypeID));
            whereStr = string.Format("{0} AND {1}.imgType {2} '{3}'", whereStr, "C", DefaultBusinessNumber == 0 ? "=" : "LIKE", EscapeSqlLiteral(imgType));
            whereStr = string.Format("{0} AND {1}.userID {2} '{3}'", whereStr, "B", DefaultBusinessNumber == 0 ? "=" : "LIKE", EscapeSqlLiteral(userID));
            // Same page arithmetic as the summary method. Here the range is applied by alias D to
            // the joined photo rows.
            string wh2 = string.Format(@" WHERE {1}.RowNumberStar>={2} AND {1}.RowNumberStar<={3}", whereStr, "D", (((page - 1) * pageSize) + 1).ToString(), ((page) * pageSize).ToString());

            string strSQL = "";
            string BillID_NP = "";

            // Each case returns single photo rows with file paths, coordinates, the bill column
            // wrapped in ISNULL and the unit fields. The left join keeps photos whose btypeid has
            // no match, with a null BTypeName.
            switch (pagetype)
            {
                case "0": //订单图片
                    BillID_NP = "BillID_NP";
                    // An empty DBName selects t_basebuytype. Otherwise the quoted database name
                    // followed by .dbo.t_baseinfo forms a cross-database table name.
                    strSQL = string.Format(@" SELECT * FROM (SELECT img_bigfile [img_bigfile],img_smallfile [img_smallfile],img_id [img_id],img_longitude [img_longitude],img_latitude [img_latitude],InsertDate,datecreated,
                                 ISNULL(BillID_NP,'') BillID_NP,A.btypeid,BTypeName,A.userCode,usercode,LocationXYZ,
                        img_coordinate [img_coordinate] FROM  img_CenterInfo A WITH(nolock)  where {0}  AND bilDirection YIN
                        UNION
                        SELECT img_bigfile [img_bigfile],img_smallfile [img_smallfile],img_id [img_id],img_longitude [img_longitude],img_latitude [img_latitude],InsertDate,datecreated,
                                 ISNULL(BillID_NP,'') BillID_NP,A.btypeid,BTypeName,A.userCode,usercode,LocationXYZ,
                        img_coordinate [img_coordinate] FROM  img_CenterInfo A WITH(nolock)  
                        where {0}  AND bilDirection YANG ) A
                        left join (select BTypeName,btypeid from {1}{2}) B on A.btypeid=B.btypeid {3}", whereStr, QuoteIdentifier(DBName), DBName.Equals("") ? "t_basebuytype" : ".dbo.t_baseinfo", wh2);
                    break;
                case "1": //销售图片
                    BillID_NP = "xBillID";
                    strSQL = string.Format(@" SELECT * FROM (SELECT img_bigfile [img_bigfile],img_smallfile [img_smallfile],img_id [img_id],img_longitude [img_longitude],img_latitude [img_latitude],InsertDate,datecreated,
                                 ISNULL(xBillID,'') xBillID,A.btypeid,BTypeName,A.userCode,usercode,LocationXYZ,
                        img_coordinate [img_coordinate] FROM  img_CenterInfo A WITH(nolock)  where {0}  AND bilDirection YIN
                        UNION
                        SELECT img_bigfile [img_bigfile],img_smallfile [img_smallfile],img_id [img_id],img_longitude [img_longitude],img_latitude [img_latitude],InsertDate,datecreated,
                                 ISNULL(xBillID,'') xBillID,A.btypeid,BTypeName,A.userCode,usercode,LocationXYZ,
                        img_coordinate [img_coordinate] FROM  img_CenterInfo A WITH(nolock)  
                        where {0}  AND bilDirection YANG ) A
                        left join (select BTypeName,btypeid from {1}{2}) B on A.btypeid=B.btypeid {3}", whereStr, QuoteIdentifier(DBName), DBName.Equals("") ? "t_basebuytype" : ".dbo.t_baseinfo", wh2);
                    break;
                case "2"://盘点
                    BillID_NP = "billID";
                    // Cases "2" and "3" build identical SQL with no bilDirection split.
                    strSQL = string.Format(@" SELECT * FROM (SELECT img_bigfile [img_bigfile],img_smallfile [img_smallfile],img_id [img_id],img_longitude [img_longitude],img_latitude [img_latitude],InsertDate,datecreated,
                        ISNULL(billID,'') billID,A.btypeid,BTypeName,A.userCode,usercode,LocationXYZ,
                        img_coordinate [img_coordinate] FROM  img_CenterInfo A WITH(nolock)  where {0} ) A
                        left join (select BTypeName,btypeid from {1}{2}) B on A.btypeid=B.btypeid {3}", whereStr, QuoteIdentifier(DBName), DBName.Equals("") ? "t_basebuytype" : ".dbo.t_baseinfo", wh2);
                    break;
                case "3":
                    BillID_NP = "billID";
                    strSQL = string.Format(@" SELECT * FROM (SELECT img_bigfile [img_bigfile],img_smallfile [img_smallfile],img_id [img_id],img_longitude [img_longitude],img_latitude [img_latitude],InsertDate,datecreated,
                        ISNULL(billID,'') billID,A.btypeid,BTypeName,A.userCode,usercode,LocationXYZ,
                        img_coordinate [img_coordinate] FROM  img_CenterInfo A WITH(nolock)  where {0} ) A
                        left join (select BTypeName,btypeid from {1}{2}) B on A.btypeid=B.btypeid {3}", whereStr, QuoteIdentifier(DBName), DBName.Equals("") ? "t_basebuytype" : ".dbo.t_baseinfo", wh2);
                    break;
            }

            // Wraps strSQL in a windowed sum partitioned by "F" plus the bill column name and
            // usercode. For example, pagetype "0" gives FBillID_NP. The scalar from this query
            // becomes count.
            string strSQL2 = string.Format(@" SELECT *,SUM(ROWS) over(PARTITION BY {1},usercode) as ts FROM ({0}) c ", strSQL, "F" + BillID_NP + "", "btypeid,BTypeName,userCode");

            count = Convert.ToInt32(GetSingle(GetSQLConnectionString(DBName), strSQL2));
            // Rows come from strSQL itself rather than strSQL2, so the ts column is not in the
            // returned table.
            return Query(GetSQLConnectionString(DBName), strSQL).Tables[0];
        }
        /// <summary>
        /// 根据实体ID、类型查找所有图片路径
        /// </summary>
        /// <param name="pagetype">页面类型，0查询订货主表、1查询销售、2查询库存、3库存其他</param>
        /// <param name="btypeID">往来单位ID</param>
        /// <param name="billID">单号</param>
        public override DataTable GetPhotoUrl(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, string billID, string DBName)
        {
            string whereStr = " 1=1";
            // Both branches add the same date bounds, so dates filter the result whether or not
            // billID is given.
            if (billID.Trim().Length > 0)//根据实体ID
            {
                if (beginDate.Trim().Length > 0)
                {
                    whereStr = string.Format("{0} {1} '{2}'", whereStr, " AND convert(varchar(10),date,120)>=", EscapeSqlLiteral(beginDate));
                }
                if (endDate.Trim().Length > 0)
                {
                    whereStr = string.Format("{0} {1} '{2}'", whereStr, " AND convert(varchar(10),date,120)<=", EscapeSqlLiteral(endDate));
                }
            }
            else
            {
                if (beginDate.Trim().Length > 0)
                {
                    whereStr = string.Format("{0} {1} '{2}'", whereStr, " AND convert(varchar(10),date,120)>=", EscapeSqlLiteral(beginDate));
                }
                if (endDate.Trim().Length > 0)
                {
                    whereStr = string.Format("{0} {1} '{2}'", whereStr, " AND convert(varchar(10),date,120)<=", EscapeSqlLiteral(endDate));
                }
            }
            // The same three always-present filters as the paged methods, with = or LIKE chosen by
            // DefaultBusinessNumber.
            whereStr = string.Format("{0} AND {1}.btypeID {2} '{3}'", whereStr, "A", DefaultBusinessNumber == 0 ? "=" : "LIKE", EscapeSqlLiteral(btypeID));
            whereStr = string.Format("{0} AND {1}.imgType {2} '{3}'", whereStr, "C", DefaultBusinessNumber == 0 ? "=" : "LIKE", EscapeSqlLiteral(imgType));
            whereStr = string.Format("{0} AND {1}.userID {2} '{3}'", whereStr, "B", DefaultBusinessNumber == 0 ? "=" : "LIKE", EscapeSqlLiteral(userID));
            // With a bill number given, pagetype "0" filters on BillID_NP, "1" on xBillID, and any
            // other value on billID. ISNULL maps a null column to '' so it can be compared as
            // text.
            if (billID.Trim().Length > 0)//根据实体ID
            {
                whereStr = string.Format("{0} AND {1} {2} '{3}'", whereStr, "ISNULL(" + (pagetype.Equals("0") ? "BillID_NP" : (pagetype.Equals("1") ? "xBillID" : "billID"))+",'')", DefaultBusinessNumber == 0 ? "=" : "LIKE", EscapeSqlLiteral(billID));
            
            }
            string strSQL = "";
            {
                // Only the big and small image paths are returned, with LocationXYZ as a constant
                // empty column, ordered oldest insert first.
                strSQL = string.Format(@" SELECT img_bigfile [img_bigfile],img_smallfile [img_smallfile],'' LocationXYZ FROM  img_CenterInfo A WITH(nolock)  where {0} ORDER BY InsertDate ASC", whereStr, pagetype.Equals("3")?"":"4,img_coordinate [img_coordinate]");
            }

            // There is no paging or count here: every matching row comes back in Tables[0].
            return Query(GetSQLConnectionString(DBName), strSQL).Tables[0];
        }


        #endregion
    }
}
