/*
 * Builds and runs SQL Server queries against the database named by DBName, for a paged list of
 * login users and for customer, employee and stock lists. GetLoginData builds its SQL by
 * concatenation and runs a count query before a page query with OFFSET/FETCH, writing the count
 * into the ref total. The list methods branch on data.BPID against the sales or purchase module
 * value. Each builds an inner SELECT and an outer filter template, collects SqlParameters and
 * hands them to DBHelper.RunProcedure, which sets Total through its out argument. GetBtypeList and
 * GetEmployeeList return null for an unmatched module, GetStockList returns an empty table, and
 * two private helpers shape the sort clause for GetEmployeeList's non-app paging path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Model;
using static Model.Belrator_Select_Model;
using Newtonsoft.Json;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns one page of active rows from ZT_HR_Z left-joined to ZT_HR_T, and reports the
        /// number of matching joined rows through total before the page is read.
        /// </summary>
        public override DataTable GetLoginData(string searchUserName, int page, int pageSize, ref int total, string DBName)
        {
            // Stays empty when there is no search text, so the count query and the page query both
            // fall back to every row with is_use = 1.
            string addSql = "";
            // The blank check runs on the name after RemoveAllSpace, but the filter below uses the
            // original searchUserName with its spaces kept.
            if (searchUserName.RemoveAllSpace().IsNotWhiteSpace())
            {
                // Each single quote becomes two, which SQL Server reads as one quote character
                // inside the literal, so O'Brien is searched as the text O'Brien.
                var safeName = searchUserName.Replace("'", "''");
                // A row matches when either the display name or the login name contains the text
                // anywhere. For example, "li" matches the user names "Li Wei" and "Ali", depending
                // on collation.
                addSql = " and (zhz.sUserName like '%" + safeName + "%' or zhz.sLoginName like '%" + safeName + "%')";
            }

            // Uses the same joins and the same where clause as the page query, so total counts
            // exactly the rows the pages walk through. A user with two ZT_HR_T rows is counted
            // twice, matching the two rows the page query returns.
            var sql = @"select count(zhz.iautoid) from " +
            "ZT_HR_Z zhz" +
            " " +
            "left join " +
            "ZT_HR_T zht " +
            "on zht.iEmpAutoID = zhz.iautoid " +
            "where zhz.is_use = 1 "+addSql;


            // total is assigned through ref before the page query runs, so the caller keeps the
            // count even if the second query fails.
            total = this.ExecuteScalar(DBName, sql).ToInt();


            // Style 24 of CONVERT gives the time of day as hh:mi:ss text, so the returned ilog
            // column carries no date, while ORDER BY still sorts on the full stored value, newest
            // first.
            var sqlGetInfo = @"select zhz.iautoid,zhz.sUserName,zhz.sLoginName,CONVERT(varchar(16),zhz.ilog,24) as ilog,zhz.is_use,zht.xname from " +
                "ZT_HR_Z zhz" +
                " " +
                "left join " +
                "ZT_HR_T zht " +
                "on zht.iEmpAutoID = zhz.iautoid " +
                "where zhz.is_use = 1 {0} " +
                  @"ORDER BY zhz.iLog DESC OFFSET {2} ROWS FETCH NEXT  {1} ROWS ONLY";

            // Argument 0 is the name filter, 1 the page size and 2 the row offset. With page 3 and
            // pageSize 20 the query skips (3-1)*20 = 40 rows and returns rows 41 to 60. A page of
            // 0 gives a negative offset, which SQL Server rejects.
            var formattedSql = string.Format(sqlGetInfo, addSql, pageSize, (page - 1) * pageSize);

            // Only the first result set is returned; the batch contains just the one SELECT.
            DataTable dtUserInfo = this.ExecuteQueryBySql(DBName, formattedSql).Tables[0];

            // An empty table comes back when the offset passes the last row; total still holds the
            // full count.
            return dtUserInfo;
          
        }


        /// <summary>
        /// 获取客户列表
        /// </summary>
        /// <param name="data"></param>
        /// <param name="Total"></param>
        /// <returns></returns>
        public override DataTable GetBtypeList(BtypeListModel data, ref int Total,string DBName)
        {
            // Only the sales and purchase module values build a query. Any other BPID falls
            // through to return null, and Total is left as the caller passed it.
            string strSearchBtypeList = string.Empty;

            //判断是哪个模块访问
            //销售 BPID= 1
            if (data.BPID.ToString().Equals(ModuleEnum.销售.ToInt().ToString()))
            {
                // Holds an extra date condition that is appended after the fixed iStatus and
                // IsVisible filter of the inner query.
                string strWhereby = "";
                //是否查询全部
                if (data.checkDate == 1)
                {
                    // Appending a space adds no condition, so "all" behaves the same as any
                    // checkDate value other than 2.
                    strWhereby = strWhereby + @" ";
                }
                //本月开单
                else if (data.checkDate == 2)
                {
                    // Both the year and the month are compared, so only rows created in the current
                    // month of this year are included.
                    strWhereby = strWhereby + @" AND YEAR(A.CreateDate) = YEAR(GETDATE()) AND MONTH(A.CreateDate) = MONTH(GETDATE())";
                }
                // Argument 0 is SystemParm.iStatus and argument 1 the date condition. Seller and
                // link user names are returned as Remark5 and Remark4, and the customer's Remark4
                // to Remark10 shift to Remark6 to Remark12. Invoice sums TAmount over sales with
                // Status 4 that are not rejected. Balance becomes 0 when no balance row exists, so
                // range filters on Balance still compare a number.
                string where = string.Format(@" 
select


A.FFullName   AS BTP9,
A.iAutoID,
A.FName,
A.FAddress,
C.UserName AS Remark5,
B.UserName AS Remark4,
A.Remark4 AS Remark6,
A.Remark5 AS Remark7,
A.Remark6 AS Remark8,
A.Remark7 AS Remark9,
A.Remark8 AS Remark10,
A.Remark9 AS Remark11,
A.Remark10 AS Remark12,
--NULL AS BTP9,
--NULL AS Remark6,
--NULL AS Remark7,
--NULL AS Remark8,
--NULL AS Remark9,
--NULL AS Remark10,
--NULL AS Remark11,
--NULL AS Remark12,


A.FNumber,
A.Mobile1,
C.UserID,      ---业务员
 B.UserID AS Remark3, ---跟进人
A.VIP ,
A.Flag ,
A.FRegisterTime,
A.Remark2,
H.Invoice,
ISNULL(G.Balance, 0) AS Balance
FROM ID_Btype A
LEFT JOIN Sys_User C ON C.UserID = A.SellerID
LEFT JOIN Sys_User B ON B.UserID = A.LinkID
LEFT JOIN ZS_VIPBalance G ON G.BTypeID = A.iAutoID
LEFT JOIN (SELECT A.BTypeID, SUM(A.TAmount) AS Invoice FROM Sa_Sale A WHERE A.Status IN (4) AND ISNULL(A.IsReject, 0) = 0 GROUP BY A.BTypeID) H ON H.BTypeID = A.iAutoID
WHERE A.iStatus = {0} AND A.IsVisible = 1 {1}
) AS t",
             SystemParm.iStatus, strWhereby
                );

                // Every optional criterion is written as "parameter IS NULL OR match", or
                // "parameter = 0 OR match" for the numeric flags, so an absent value turns that
                // filter off. The name and code filters use LIKE '%' + value + '%', so an empty
                // string still matches every non-null column value.
                strSearchBtypeList = @"SELECT  ROW_NUMBER() OVER(ORDER BY tmp.{0} {8} NULLS LAST) AS RowNumber, * FROM
                                    ({1}
                                        {2} 
                                       )
                                     tmp WHERE tmp.Name LIKE '%' + @sBFullName  + '%'
                                   AND ({5} IS NULL OR tmp.Name IN (SELECT * FROM DBO.F_SPlitTable(@StatusNum)))
                           AND ({6} IS NULL OR tmp.UserID IN (SELECT * FROM DBO.F_SPlitTable(@UserID))) 
                           AND ({7} IS NULL OR tmp.Remark3 IN (SELECT * FROM DBO.F_SPlitTable(@UserID)))

                   AND ({4} IS NULL OR tmp.FNumber LIKE '%' + @BrandNumber + '%') AND ( tmp.Mobile1 LIKE '%' + @BrandNumberZJM + '%' OR tmp.Remark2 LIKE '%' + @BrandNumberZJM + '%' ) 
                   AND (@Title=0 OR tmp.Title=@Title)
                   AND (@InvoiceType=0 OR tmp.InvoiceType=@InvoiceType)
                          AND (@VIP=0 OR tmp.VIP=@VIP)

                         AND (@Flag=0 OR tmp.Flag=@Flag)                       
                           
                                AND (@FRegisterTimeStart IS NULL OR tmp.FRegisterTime >=@FRegisterTimeStart)
                           AND (@FRegisterTimeEnd IS NULL or tmp.FRegisterTime <=@FRegisterTimeEnd)          
                           AND (@VIPTimeStart IS NULL OR tmp.VIPTime >=@VIPTimeStart)
                           AND (@VIPTimeEnd IS NULL OR tmp.VIPTime <=@VIPTimeEnd)          
                          AND (@CreateTimeStart IS NULL OR tmp.CreateDate >=@CreateTimeStart)
                           AND (@CreateTimeEnd IS NULL OR tmp.CreateDate <=@CreateTimeEnd)          
                           AND (@fBaddress IS NULL OR tmp.Address LIKE '%' + @fBaddress + '%') 
                   AND (@InvoiceStart IS NULL OR tmp.Invoice>=@InvoiceStart) 
                           AND (@InvoiceEnd IS NULL OR tmp.Invoice<=@InvoiceEnd)
                   AND (@BalanceStart IS NULL OR tmp.Balance>=@BalanceStart) 
                           AND (@BalanceEnd IS NULL OR tmp.Balance<=@BalanceEnd)
                  AND ( @Remark4 IS NULL OR tmp.Remark4= @Remark4)
                   AND ( @Remark5 IS NULL OR tmp.Remark5= @Remark5)
                   AND ( @Remark6 IS NULL OR tmp.Remark6= @Remark6)
                   AND ( @Remark7 IS NULL OR tmp.Remark7= @Remark7)
                   AND ( @Remark8 IS NULL OR tmp.Remark8= @Remark8)
                   AND ( @Remark9 IS NULL OR tmp.Remark9= @Remark9)
                   AND ( @Remark10 IS NULL OR tmp.Remark10= @Remark10)
                   AND ( @Remark11 IS NULL OR tmp.Remark11= @Remark11)
                   AND ( @Remark12 IS NULL OR tmp.Remark12= @Remark12)
                 
                   ";



                #region

                // StatusNum and BrandNumber start as empty strings rather than null, so a blank
                // input is sent as an empty value. BrandNumberZJM takes data.BrandNumber exactly
                // as given, including whitespace; a null is sent as an empty value.
                var StatusNum = string.Empty;
                var BrandNumber = string.Empty;
                var BrandNumberZJM = data.BrandNumber;
                // Remark values are copied as given. A null later becomes DBNull and skips its
                // filter, while an empty string stays a value and keeps only rows whose remark
                // equals the empty string.
                var Remark4 = data.Remark4;
                var Remark5 = data.Remark5;
                var Remark6 = data.Remark6;
                var Remark7 = data.Remark7;
                var Remark8 = data.Remark8;
                var Remark9 = data.Remark9;
                var Remark10 = data.Remark10;
                var Remark11 = data.Remark11;
                var Remark12 = data.Remark12;
                //客户类型集合
                if (!string.IsNullOrWhiteSpace(data.StatusNum))
                {
                    // Whitespace-only input is ignored here, so StatusNum stays the empty string
                    // and is never sent as a run of spaces.
                    StatusNum = data.StatusNum;
                }
                //国际代码
                if (!string.IsNullOrWhiteSpace(data.BrandNumber))
                {
                    BrandNumber = data.BrandNumber;
                }


                #endregion


                // ADO.NET treats a parameter whose Value is null as not supplied, so optional
                // values are mapped to DBNull.Value, which the SQL sees as NULL. @UserID is DBNull
                // in every call, so the user filters never restrict rows here. Title, InvoiceType,
                // VIP and Flag pass 0 through as "no filter".
                SqlParameter[] parameters = {
                          new SqlParameter("@OrderCulomu",data.OrderCulomu),
                          new SqlParameter("@OrderType",data.OrderType),
                          new SqlParameter("@WhereCondition",where),
                          new SqlParameter("@sBFullName",(object)data.sBFullName??string.Empty),
                          new SqlParameter("@StatusNum",StatusNum),
                          new SqlParameter("@BrandNumber",BrandNumber),
                          new SqlParameter("@BrandNumberZJM",(object)BrandNumberZJM??string.Empty),
                          new SqlParameter("@Remark4",(object)Remark4??DBNull.Value),
                          new SqlParameter("@Remark5",(object)Remark5??DBNull.Value),
                          new SqlParameter("@Remark6",(object)Remark6??DBNull.Value),
                          new SqlParameter("@Remark7",(object)Remark7??DBNull.Value),
                          new SqlParameter("@Remark8",(object)Remark8??DBNull.Value),
                          new SqlParameter("@Remark9",(object)Remark9??DBNull.Value),
                          new SqlParameter("@Remark10",(object)Remark10??DBNull.Value),
                          new SqlParameter("@Remark11",(object)Remark11??DBNull.Value),
                          new SqlParameter("@Remark12",(object)Remark12??DBNull.Value),
                          new SqlParameter("@UserID",DBNull.Value),

                          new SqlParameter("@Title",data.Title),
                          new SqlParameter("@InvoiceType",data.InvoiceType),
                           new SqlParameter("@VIP",data.VIP),

                          new SqlParameter("@Flag",data.Flag),
                          new SqlParameter("@FRegisterTimeStart",(object)data.FRegisterTimeStart??DBNull.Value),
                          new SqlParameter("@FRegisterTimeEnd",(object)data.FRegisterTimeEnd??DBNull.Value),
                          new SqlParameter("@VIPTimeStart",(object)data.VIPTimeStart??DBNull.Value),
                          new SqlParameter("@VIPTimeEnd",(object)data.VIPTimeEnd??DBNull.Value),
                          new SqlParameter("@CreateTimeStart",(object)data.CreateTimeStart??DBNull.Value),
                          new SqlParameter("@CreateTimeEnd",(object)data.CreateTimeEnd??DBNull.Value),
                          new SqlParameter("@fBaddress",(object)data.fBaddress??DBNull.Value),
                          new SqlParameter("@InvoiceStart",(object)data.InvoiceStart??DBNull.Value),
                          new SqlParameter("@InvoiceEnd",(object)data.InvoiceEnd??DBNull.Value),
                          new SqlParameter("@BalanceStart",(object)data.BalanceStart??DBNull.Value),
                          new SqlParameter("@BalanceEnd",(object)data.BalanceEnd??DBNull.Value),


                          new SqlParameter("@Sort",data.OrderCulomu)

                          };

                // The built text and the parameter list go to DBHelper.RunProcedure with the
                // output name "RowsCount". Total is filled through the out argument, and the table
                // is returned unchanged.
                var resultBtype = DBHelper.RunProcedure(DBName, strSearchBtypeList, parameters, "RowsCount", out Total);
                return resultBtype;
            }
            //采购
            else if (data.BPID.ToString().Equals(ModuleEnum.采购.ToInt().ToString()))
            {
                // Unlike the sales branch, checkDate 1 has no case here, and only the value 2 adds
                // the current-month condition.
                string strWhereby = "";


                //本月开单
                if (data.checkDate == 2)
                {
                    // Both the year and the month are compared, as in the sales branch.
                    strWhereby = strWhereby + @" AND YEAR(A.CreateDate) = YEAR(GETDATE()) AND MONTH(A.CreateDate) = MONTH(GETDATE())";
                }



                // Returns a different column set from the sales branch. yinshou is the raw balance
                // and can be NULL. initReceivableBalance sums AccountReceivable minus settled
                // amounts per customer, using X_SettleList rows with Status 1 and BillType '91'
                // keyed by UpdateKey. For example, a receivable of 500 with settlements of 200 and
                // 100 contributes 200.
                string where = string.Format(@" SELECT 
A.FFullName   AS BTP9,
A.FName,
A.FNumber,
NULL AS BPList,
C.UserName AS Remark5,
B.UserName AS Remark4,
A.Remark4 AS Remark6,
A.Remark5 AS Remark7,
A.Remark6 AS Remark8,
A.Remark7 AS Remark9,
A.Remark8 AS Remark10,
A.Remark9 AS Remark11,
A.Remark10 AS Remark12,

A.Mobile1,
NULL AS Mobile2,
C.FullName AS Remark3,
A.FAddress,
NULL AS FAddress2,
A.FAccount,
A.FLinkMan,
A.Remark AS Remark2,
A.iAutoID,
NULL AS BCountry,
NULL AS BProvince,
NULL AS BCity,
NULL AS BArea,
G.Balance AS yinshou,
O.Invoice AS initReceivableBalance

FROM ID_Btype A

LEFT JOIN ZS_VIPBalance G ON G.BTypeID = A.iAutoID
LEFT JOIN Sys_User B ON A.LinkID = B.UserID
LEFT JOIN Sys_User C ON A.SellerID = C.UserID
LEFT JOIN (SELECT A.BTypeID, SUM(A.AccountReceivable - ISNULL(A2.SumAcount, 0)) AS Invoice FROM Sa_Sale A LEFT JOIN (SELECT A.UpdateKey                     AS SourceInterID,
		SUM(ISNULL(A.Amount, 0)) AS SumAcount
	FROM X_SettleList AS A
		WHERE A.Status=1 AND  A.BillType IN ('91') GROUP BY A.UpdateKey ) AS A2 ON A2.SourceInterID = A.iAutoID WHERE A.Status IN (4) AND ISNULL(A.IsReject, 0) = 0 GROUP BY A.BTypeID) O ON O.BTypeID=A.iAutoID
WHERE A.iStatus = {0} AND A.IsVisible = 1  {1}",
                    SystemParm.iStatus, strWhereby
                    );


                // Same filter template as the sales branch, with the Remark filters placed before
                // the flag filters. Because the clauses are joined by AND, their order does not
                // change which rows match.
                strSearchBtypeList = @"SELECT  ROW_NUMBER() OVER(ORDER BY tmp.{0} {8} NULLS LAST) AS RowNumber, * FROM
                                    ({1}
                                        {2} 
                                       )
                                     tmp WHERE tmp.Name LIKE '%' + @sBFullName  + '%'
                                   AND ({5} IS NULL OR tmp.Name IN (SELECT * FROM DBO.F_SPlitTable(@StatusNum)))
                           AND ({6} IS NULL OR tmp.UserID IN (SELECT * FROM DBO.F_SPlitTable(@UserID)))
                           AND ({7} IS NULL OR tmp.Remark3 IN (SELECT * FROM DBO.F_SPlitTable(@UserID)))

                   AND ({4} IS NULL OR tmp.FNumber LIKE '%'+@BrandNumber+'%') AND (tmp.Mobile1 LIKE  '%' + @BrandNumberZJM  + '%' OR tmp.Remark2 LIKE '%' + @BrandNumberZJM + '%')
                  AND ( @Remark4 IS NULL OR tmp.Remark4= @Remark4)
                   AND ( @Remark5 IS NULL OR tmp.Remark5= @Remark5)
                   AND ( @Remark6 IS NULL OR tmp.Remark6= @Remark6)
                   AND ( @Remark7 IS NULL OR tmp.Remark7= @Remark7)
                   AND ( @Remark8 IS NULL OR tmp.Remark8= @Remark8)
                   AND ( @Remark9 IS NULL OR tmp.Remark9= @Remark9)
                   AND ( @Remark10 IS NULL OR tmp.Remark10= @Remark10)
                   AND ( @Remark11 IS NULL OR tmp.Remark11= @Remark11)
                   AND ( @Remark12 IS NULL OR tmp.Remark12= @Remark12)
                   AND (@Title=0 OR tmp.Title=@Title)
                   AND (@InvoiceType=0 OR tmp.InvoiceType=@InvoiceType)
                   AND (@VIP=0 OR tmp.VIP=@VIP) 
                         AND (@Flag=0 OR tmp.Flag=@Flag)                       
                           
                                AND (@FRegisterTimeStart IS NULL OR tmp.FRegisterTime >=@FRegisterTimeStart)
                           AND (@FRegisterTimeEnd IS NULL or tmp.FRegisterTime <=@FRegisterTimeEnd)          
                           AND (@VIPTimeStart IS NULL OR tmp.VIPTime >=@VIPTimeStart)
                           AND (@VIPTimeEnd IS NULL OR tmp.VIPTime <=@VIPTimeEnd)          
                          AND (@CreateTimeStart IS NULL OR tmp.CreateDate >=@CreateTimeStart)
                           AND (@CreateTimeEnd IS NULL OR tmp.CreateDate <=@CreateTimeEnd)          
                           AND (@fBaddress IS NULL OR tmp.Address LIKE '%' + @fBaddress + '%') 
                   AND (@InvoiceStart IS NULL OR tmp.Invoice>=@InvoiceStart) 
                           AND (@InvoiceEnd IS NULL OR tmp.Invoice<=@InvoiceEnd)
                   AND (@BalanceStart IS NULL OR tmp.Balance>=@BalanceStart) 
                           AND (@BalanceEnd IS NULL OR tmp.Balance<=@BalanceEnd)";

                #region new code

                // The purchase branch normalizes its inputs exactly as the sales branch does:
                // blank StatusNum and BrandNumber become empty strings, and the other values are
                // copied unchanged.
                var StatusNum = string.Empty;
                var BrandNumber = string.Empty;
                var BrandNumberZJM = data.BrandNumber;
                var Remark4 = data.Remark4;
                var Remark5 = data.Remark5;
                var Remark6 = data.Remark6;
                var Remark7 = data.Remark7;
                var Remark8 = data.Remark8;
                var Remark9 = data.Remark9;
                var Remark10 = data.Remark10;
                var Remark11 = data.Remark11;
                var Remark12 = data.Remark12;
                //客户类型集合
                if (!string.IsNullOrWhiteSpace(data.StatusNum))
                {
                    // Whitespace-only input leaves the empty default in place.
                    StatusNum = data.StatusNum;
                }
                //国际代码
                if (!string.IsNullOrWhiteSpace(data.BrandNumber))
                {
                    // BrandNumber is sent as the trimmed-out empty string when blank, while
                    // BrandNumberZJM above keeps the raw input.
                    BrandNumber = data.BrandNumber;
                }


                #endregion

                // Matches the sales parameter list one for one, including the DBNull mapping for
                // optional values and the fixed DBNull @UserID.
                SqlParameter[] parameters = {
                          new SqlParameter("@OrderCulomu",data.OrderCulomu),
                          new SqlParameter("@OrderType",data.OrderType),
                          new SqlParameter("@WhereCondition",where),
                          new SqlParameter("@sBFullName",(object)data.sBFullName??string.Empty),
                          new SqlParameter("@StatusNum",StatusNum),
                          new SqlParameter("@BrandNumber",BrandNumber),
                          new SqlParameter("@BrandNumberZJM",(object)BrandNumberZJM??string.Empty),
                          new SqlParameter("@Remark4",(object)Remark4??DBNull.Value),
                          new SqlParameter("@Remark5",(object)Remark5??DBNull.Value),
                          new SqlParameter("@Remark6",(object)Remark6??DBNull.Value),
                          new SqlParameter("@Remark7",(object)Remark7??DBNull.Value),
                          new SqlParameter("@Remark8",(object)Remark8??DBNull.Value),
                          new SqlParameter("@Remark9",(object)Remark9??DBNull.Value),
                          new SqlParameter("@Remark10",(object)Remark10??DBNull.Value),
                          new SqlParameter("@Remark11",(object)Remark11??DBNull.Value),
                          new SqlParameter("@Remark12",(object)Remark12??DBNull.Value),
                          new SqlParameter("@UserID",DBNull.Value),

                          new SqlParameter("@Title",data.Title),
                          new SqlParameter("@InvoiceType",data.InvoiceType),
                           new SqlParameter("@VIP",data.VIP),

                          new SqlParameter("@Flag",data.Flag),
                          new SqlParameter("@FRegisterTimeStart",(object)data.FRegisterTimeStart??DBNull.Value),
                          new SqlParameter("@FRegisterTimeEnd",(object)data.FRegisterTimeEnd??DBNull.Value),
                          new SqlParameter("@VIPTimeStart",(object)data.VIPTimeStart??DBNull.Value),
                          new SqlParameter("@VIPTimeEnd",(object)data.VIPTimeEnd??DBNull.Value),
                          new SqlParameter("@CreateTimeStart",(object)data.CreateTimeStart??DBNull.Value),
                          new SqlParameter("@CreateTimeEnd",(object)data.CreateTimeEnd??DBNull.Value),
                          new SqlParameter("@fBaddress",(object)data.fBaddress??DBNull.Value),
                          new SqlParameter("@InvoiceStart",(object)data.InvoiceStart??DBNull.Value),
                          new SqlParameter("@InvoiceEnd",(object)data.InvoiceEnd??DBNull.Value),
                          new SqlParameter("@BalanceStart",(object)data.BalanceStart??DBNull.Value),
                          new SqlParameter("@BalanceEnd",(object)data.BalanceEnd??DBNull.Value),
                          new SqlParameter("@Sort",data.OrderCulomu)


                          };

                // Same call shape as the sales branch, and Total again comes from the out
                // argument.
                var resultBtype = DBHelper.RunProcedure(DBName, strSearchBtypeList, parameters, "RowsCount", out Total);
                return resultBtype;
            }

            else
                return null;

        }

        /// <summary>
        /// 获取员工列表
        /// </summary>
        /// <param name="data"></param>
        /// <param name="Total"></param>
        /// <returns></returns>
        public override DataTable GetEmployeeList(EmployeeListModel data, ref int Total, string DBName)
        {
            // Starts as an empty table, but a non-sales BPID returns null instead, so this default
            // only reaches the caller from the sales branch.
            DataTable resultEmployee = new DataTable();
            string strSearchEmployeeList = string.Empty;

            //判断是哪个模块访问
            //销售 BPID= 1
            if (data.BPID.ToString().Equals(ModuleEnum.销售.ToInt().ToString()))
            {
                // Selects rows with iStatus 0 from ID_Btype. FFullName is exposed as FName and
                // FName as PNo, with blank constants filling the remark and status columns.
                // @UserID inside this text restricts rows to one LinkID when it is not null.
                // string.Format has no arguments here, so the text passes through unchanged.
                string where = string.Format(@"SELECT A.*,'' AS Remark6,'' AS Remark7,'' AS Remark8,'' AS Remark9,'' AS Remark10,'' AS Remark11,'' AS Remark12 FROM (SELECT iAutoId,FFullName as FName, FName AS PNo , tax as Remark5,Address ,Mobile1,
A.FRegisterTime, B.UserName AS Remark4, '' as CustomerType, '' as State ,'' as Remark2  , '' as  Remark3,iStatus FROM ID_Btype AS A 
LEFT JOIN Sys_User B ON A.LinkID = B.UserID 
WHERE  iStatus = 0 AND (@UserID IS NULL OR A.LinkID = @UserID) ) AS A
");

                // The app-paging template. Its name filter uses LIKE with @sBFullName, and its
                // user filters compare Remark4 and Remark3 with the split @UserID list.
                strSearchEmployeeList = @"SELECT  ROW_NUMBER() OVER(ORDER BY tmp.{0} {4} NULLS LAST) AS RowNumber, * FROM
                                    ({1}
                                        {2} 
                                       )
                                     tmp WHERE tmp.FName LIKE '%' + @sBFullName  + '%'
                                   
                                   AND ({6} IS NULL OR Remark4 IN (SELECT * FROM DBO.F_SPlitTable(@UserID))) 
                           AND ({7} IS NULL OR Remark3 IN (SELECT * FROM DBO.F_SPlitTable(@UserID)))";

                #region

                // Starts as DBNull so that a missing UserID reaches SQL as NULL and turns off
                // every @UserID condition.
                object UserID = DBNull.Value;

                // A blank UserID is sent as a database null, which applies no user filter.
                if (!string.IsNullOrWhiteSpace(data.UserID))
                {
                    UserID = data.UserID;
                }
                #endregion

                //控制分页
                if (data.ISAppPage == 1)
                {
                    // App paging passes the template and the inner query as separate parameters.
                    // sBFullName is passed as given, without the null mapping used for UserID.
                    SqlParameter[] parameters = {
                        new SqlParameter("@OrderCulomu",data.OrderCulomu),
                          new SqlParameter("@OrderType",data.OrderType),
                          new SqlParameter(@"WhereCondition",where),
                          new SqlParameter("@sBFullName",data.sBFullName),
                          new SqlParameter("@UserID",UserID),
                          new SqlParameter("@Sort",data.OrderCulomu)

                          };

                    // Total is filled through the out argument of RunProcedure for the app path.
                    resultEmployee = DBHelper.RunProcedure(DBName, strSearchEmployeeList, parameters, "RowsCount", out Total);
                }
                else
                {
                    // Placeholder 0 takes the quoted sort column, 1 the inner query and 3 the
                    // direction. For OrderCulomu "FName" and OrderType "desc" the result begins
                    // "select Row_number() over(order by [FName] DESC) as RowNumber, * from
                    // (SELECT ...)t".
                    string sqlstr = @"select Row_number() over(order by {0} {3}) as RowNumber, * from ({1})t ";
                    // "where 1=1" lets each following condition start with "and". A null
                    // @sBFullName or @UserID makes its condition true for every row.
                    string wheresql = @"where 1=1
                        and (@sBFullName is null or FName like '%'+@sBFullName+'%')
                        and (@UserID is null or UserID in (select * From F_SPlitTable(@UserID)))";
                    // WhereCondition carries the full statement, with the ORDER BY built from
                    // QuoteSortColumn and NormalizeSortDirection. @PageIndex holds a row offset,
                    // not a page number: PageIndex 2 with PageSize 15 sends 15.
                    SqlParameter[] parameters = {
                        new SqlParameter("@OrderCulomu",data.OrderCulomu),
                        new SqlParameter("@OrderType",data.OrderType),
                        new SqlParameter("@WhereCondition",string.Format(sqlstr,QuoteSortColumn(Convert.ToString(data.OrderCulomu)),where,"",NormalizeSortDirection(Convert.ToString(data.OrderType))) + wheresql),
                        new SqlParameter("@sBFullName",data.sBFullName),
                        new SqlParameter("@UserID",UserID),
                        new SqlParameter("@Sort",data.OrderCulomu),
                        new SqlParameter("@PageCount", data.PageSize),
                        new SqlParameter("@PageIndex", (data.PageIndex-1)*data.PageSize),
                    };

                    // Runs the stored procedure proc_QueryPageData by name with the page size and
                    // row offset; Total comes back through the out argument.
                    resultEmployee = DBHelper.RunProcedure(DBName, "proc_QueryPageData", parameters, "RowsCount", out Total);
                }

                // Returns whichever table the chosen paging path produced.
                return resultEmployee;
            }
            else
                return null;

        }

        /// <summary>
        /// Wraps the trimmed column name in SQL Server brackets and doubles any closing bracket: "
        /// FName " gives "[FName]", "a]b" gives "[a]]b]", and null or blank gives "[]".
        /// </summary>
        private static string QuoteSortColumn(string column)
        {
            return new SqlCommandBuilder().QuoteIdentifier((column ?? string.Empty).Trim());
        }

        /// <summary>
        /// Maps the requested direction to a fixed keyword, so only "ASC", "DESC" or an empty
        /// string can reach the ORDER BY text.
        /// </summary>
        private static string NormalizeSortDirection(string direction)
        {
            // Null becomes empty and surrounding spaces are dropped, so " desc " compares as
            // "desc".
            var value = (direction ?? string.Empty).Trim();
            // The comparison ignores case, so "desc", "Desc" and "DESC" all give "DESC".
            if (value.Equals("DESC", StringComparison.OrdinalIgnoreCase))
                return "DESC";
            if (value.Equals("ASC", StringComparison.OrdinalIgnoreCase))
                return "ASC";
            // Any other input, such as "up" or "", gives an empty string. The ORDER BY then has no
            // direction keyword, and SQL Server sorts ascending.
            return string.Empty;
        }

        /// <summary>
        /// 获取商品列表
        /// </summary>
        /// <param name="data"></param>
        /// <param name="Total"></param>
        /// <returns></returns>
        public override DataTable GetStockList(StockListModel data, ref int Total, string DBName)
        {
            // Returned as an empty table when BPID is not the sales value, unlike the other list
            // methods, which return null.
            DataTable resultStock = new DataTable();

            string strSearchStockList = string.Empty;
            
            //判断是哪个模块访问
            //销售 BPID= 1
            if (data.BPID.ToString().Equals(ModuleEnum.销售.ToInt().ToString()))
            {
                    // Selects rows with iStatus 1, ordered by FRegisterTime newest first. The
                    // OFFSET treats @PageIndex as a one-based page number: @PageCount 10 with
                    // @PageIndex 3 skips 20 rows and returns the next 10.
                    string where = string.Format(@"SELECT A.*,'' AS Remark6,'' AS Remark7,'' AS Remark8,'' AS Remark9,'' AS Remark10,'' AS Remark11,'' AS Remark12,'' AS RemarkA"
+ @" FROM (SELECT iAutoId,FName , '' AS PNo , Remark5 ,Address ,A.FRegisterTime, B.UserName AS Remark4, '' as CustomerType, '' as State ,'' as Remark2
    , '' as  Remark3,iStatus FROM ID_Btype AS A 
 LEFT JOIN Sys_User B ON A.LinkID = B.UserID 
 WHERE iStatus = 1 AND (@UserID IS NULL OR A.LinkID = @UserID)) AS A ORDER BY FRegisterTime DESC
 OFFSET @PageCount*(@PageIndex-1) ROWS FETCH NEXT @PageCount ROWS ONLY ");

                // Uses the same filter template as the customer list, where each optional
                // criterion is guarded by IS NULL or = 0.
                strSearchStockList= @"SELECT  ROW_NUMBER() OVER(ORDER BY tmp.{0} {8} NULLS LAST) AS RowNumber, * FROM
                                    ({1}
                                        {2} 
                                       )
                                     tmp WHERE tmp.Name LIKE '%' + @sBFullName  + '%'
                                   AND ({5} IS NULL OR tmp.Name IN (SELECT * FROM DBO.F_SPlitTable(@StatusNum)))
                           AND ({6} IS NULL OR tmp.UserID IN (SELECT * FROM DBO.F_SPlitTable(@UserID))) 
                           AND ({7} IS NULL OR tmp.Remark3 IN (SELECT * FROM DBO.F_SPlitTable(@UserID)))

                   AND ({4} IS NULL OR tmp.FNumber LIKE '%' + @BrandNumber + '%') AND ( tmp.Mobile1 LIKE '%' + @BrandNumberZJM + '%' OR tmp.Remark2 LIKE '%' + @BrandNumberZJM + '%' ) 
                   AND (@Title=0 OR tmp.Title=@Title)
                   AND (@InvoiceType=0 OR tmp.InvoiceType=@InvoiceType)
                          AND (@VIP=0 OR tmp.VIP=@VIP)

                         AND (@Flag=0 OR tmp.Flag=@Flag)                       
                           
                                AND (@FRegisterTimeStart IS NULL OR tmp.FRegisterTime >=@FRegisterTimeStart)
                           AND (@FRegisterTimeEnd IS NULL or tmp.FRegisterTime <=@FRegisterTimeEnd)          
                           AND (@VIPTimeStart IS NULL OR tmp.VIPTime >=@VIPTimeStart)
                           AND (@VIPTimeEnd IS NULL OR tmp.VIPTime <=@VIPTimeEnd)          
                          AND (@CreateTimeStart IS NULL OR tmp.CreateDate >=@CreateTimeStart)
                           AND (@CreateTimeEnd IS NULL OR tmp.CreateDate <=@CreateTimeEnd)          
                           AND (@fBaddress IS NULL OR tmp.Address LIKE '%' + @fBaddress + '%') 
                   AND (@InvoiceStart IS NULL OR tmp.Invoice>=@InvoiceStart) 
                           AND (@InvoiceEnd IS NULL OR tmp.Invoice<=@InvoiceEnd)
                   AND (@BalanceStart IS NULL OR tmp.Balance>=@BalanceStart) 
                           AND (@BalanceEnd IS NULL OR tmp.Balance<=@BalanceEnd)
                  AND ( @Remark4 IS NULL OR tmp.Remark4= @Remark4)
                   AND ( @Remark5 IS NULL OR tmp.Remark5= @Remark5)
                   AND ( @Remark6 IS NULL OR tmp.Remark6= @Remark6)
                   AND ( @Remark7 IS NULL OR tmp.Remark7= @Remark7)
                   AND ( @Remark8 IS NULL OR tmp.Remark8= @Remark8)
                   AND ( @Remark9 IS NULL OR tmp.Remark9= @Remark9)
                   AND ( @Remark10 IS NULL OR tmp.Remark10= @Remark10)
                   AND ( @Remark11 IS NULL OR tmp.Remark11= @Remark11)
                   AND ( @Remark12 IS NULL OR tmp.Remark12= @Remark12)
                 
                   ";
                #region 

                // Inputs are normalized as in GetBtypeList: blank StatusNum and BrandNumber become
                // empty strings, and the other values are copied unchanged.
                var StatusNum = string.Empty;
                var BrandNumber = string.Empty;
                var BrandNumberZJM = data.BrandNumber;
                var Remark4 = data.Remark4;
                var Remark5 = data.Remark5;
                var Remark6 = data.Remark6;
                var Remark7 = data.Remark7;
                var Remark8 = data.Remark8;
                var Remark9 = data.Remark9;
                var Remark10 = data.Remark10;
                var Remark11 = data.Remark11;
                var Remark12 = data.Remark12;
                //客户类型集合
                if (!string.IsNullOrWhiteSpace(data.StatusNum))
                {
                    // Whitespace-only input keeps the empty default.
                    StatusNum = data.StatusNum;
                }
                //国际代码
                if (!string.IsNullOrWhiteSpace(data.BrandNumber))
                {
                    // Set only when the code has visible characters.
                    BrandNumber = data.BrandNumber;
                }

              

                #endregion

                // Unlike GetBtypeList, the string criteria (sBFullName, BrandNumberZJM, the Remark
                // values and fBaddress) are passed as given, with no mapping of null to DBNull.
                // Only the nullable date and amount bounds get that mapping here.
                SqlParameter[] parameters = {
                          new SqlParameter("@OrderCulomu",data.OrderCulomu),
                          new SqlParameter("@OrderType",data.OrderType),
                          new SqlParameter("@WhereCondition",where),
                          new SqlParameter("@sBFullName",data.sBFullName),
                          new SqlParameter("@StatusNum",StatusNum),
                          new SqlParameter("@BrandNumber",BrandNumber),
                          new SqlParameter("@BrandNumberZJM",BrandNumberZJM),
                          new SqlParameter("@Remark4",Remark4),
                          new SqlParameter("@Remark5",Remark5),
                          new SqlParameter("@Remark6",Remark6),
                          new SqlParameter("@Remark7",Remark7),
                          new SqlParameter("@Remark8",Remark8),
                          new SqlParameter("@Remark9",Remark9),
                          new SqlParameter("@Remark10",Remark10),
                          new SqlParameter("@Remark11",Remark11),
                          new SqlParameter("@Remark12",Remark12),

                          new SqlParameter("@Title",data.Title),
                          new SqlParameter("@InvoiceType",data.InvoiceType),
                           new SqlParameter("@VIP",data.VIP),

                          new SqlParameter("@Flag",data.Flag),
                          new SqlParameter("@FRegisterTimeStart",(object)data.FRegisterTimeStart??DBNull.Value),
                          new SqlParameter("@FRegisterTimeEnd",(object)data.FRegisterTimeEnd??DBNull.Value),
                          new SqlParameter("@VIPTimeStart",(object)data.VIPTimeStart??DBNull.Value),
                          new SqlParameter("@VIPTimeEnd",(object)data.VIPTimeEnd??DBNull.Value),
                          new SqlParameter("@CreateTimeStart",(object)data.CreateTimeStart??DBNull.Value),
                          new SqlParameter("@CreateTimeEnd",(object)data.CreateTimeEnd??DBNull.Value),
                          new SqlParameter("@fBaddress",data.fBaddress),
                          new SqlParameter("@InvoiceStart",(object)data.InvoiceStart??DBNull.Value),
                          new SqlParameter("@InvoiceEnd",(object)data.InvoiceEnd??DBNull.Value),
                          new SqlParameter("@BalanceStart",(object)data.BalanceStart??DBNull.Value),
                          new SqlParameter("@BalanceEnd",(object)data.BalanceEnd??DBNull.Value),

                          new SqlParameter("@Sort",data.OrderCulomu)

                          };

                // Total is filled through the out argument, and the table replaces the empty
                // default.
                resultStock = DBHelper.RunProcedure(DBName, strSearchStockList, parameters, "RowsCount", out Total);
            }

            // Returns the query result for the sales module, or the empty table created above for
            // any other module.
            return resultStock;
        }
    }
}
