/*
 * Builds and runs filtered SQL Server queries over photo and check-in record tables in the
 * database named by DBName. Each of the three methods assembles a WHERE fragment from optional
 * date range, btypeID, imgType and userID filters. The filter values go in as SqlParameters, not
 * as SQL text. The assembled select is wrapped in text from
 * PagingDataWEBEditionName_A8.GetSqlString and GetSqlWhereString. The two list methods also run a
 * count query over the same filter and store it in the ref count before returning rows, while
 * GetPhotoUrl returns rows only.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Chooses the source table from pagetype (IOCHECK, SIGN, BFPHOTO, PORPHOTO or SIGNPHOTO)
        /// and returns its rows joined with Stock, user and type names, passing "a.ID desc" to
        /// GetSqlString; count receives the number of rows matching the same filter.
        /// </summary>
        public override DataTable GetPhotoSummaryDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize, ref int count, string DBName)
        {
            // 1=1 lets every optional condition below be appended the same way with a leading AND,
            // and keeps the clause valid when no filter is given.
            string strWhere = " where 1=1";
            // These three parameters are added up front even when their condition is skipped, so
            // the SQL may carry parameters it never references; the date parameters are added only
            // together with their condition.
            List<SqlParameter> parms = new List<SqlParameter> { new SqlParameter("@btypeID", btypeID), new SqlParameter("@imgType", imgType), new SqlParameter("@userID", userID) };

            // Both date bounds are inclusive, so a row passes when beginDate <= BillDate <=
            // endDate; the strings are sent as they are and left for SQL Server to convert when
            // comparing with BillDate.
            if (!string.IsNullOrEmpty(beginDate))
            {
                strWhere = string.Format("{0}{1}{2}{3}", strWhere, " AND ", "@beginDate", " <= BillDate");
                parms.Add(new SqlParameter("@beginDate", beginDate));
            }

            if (!string.IsNullOrEmpty(endDate))
            {
                strWhere = string.Format("{0}{1}{2}{3}", strWhere, " AND ", "@endDate", " >= BillDate");
                parms.Add(new SqlParameter("@endDate", endDate));
            }

            // Each filter is added only when its argument differs from string.Empty, and null is
            // not equal to string.Empty, so a null argument still adds its condition. Example:
            // beginDate set, btypeID "5", imgType and userID empty gives " where 1=1 AND
            // @beginDate <= BillDate AND a.btypeID = @btypeID".
            strWhere = string.Format("{0}{1}{2}", strWhere, btypeID != string.Empty ? " AND a.btypeID = @btypeID" : "", "");
            strWhere = string.Format("{0}{1}{2}", strWhere, imgType != string.Empty ? " AND b.imgType	= @imgType" : "", "");
            strWhere = string.Format("{0}{1}{2}", strWhere, userID != string.Empty ? " AND a.UserID = @userID" : "", "");

            string mssqlStr = "";
            string counttSqlStr = "";

            // The default branch leaves both SQL strings empty, and they are still passed to the
            // data-access calls below.
            switch (pagetype)
            {
                case "IOCHECK":

                    // The count query joins only Stock b, which covers the shared filter's a and b
                    // columns; sum(1) adds one per joined row, and over no rows SQL Server returns
                    // NULL rather than 0.
                    counttSqlStr = string.Format("select sum({0}) from {1} a left join Stock b on a.btypeID=b.btypeID{2}", "1", "ICCheck", strWhere);
                    // The inner select applies strWhere and is aliased temp, and the outer where
                    // clause comes from GetSqlWhereString on column ID, which the inner select
                    // projects as a.ID.
                    mssqlStr = string.Format("{0}{1}{2}{3}{4}", PagingDataWEBEditionName_A8.GetSqlString(1, "", "a.ID desc"), "select * from  (select a.FID,a.ID,a.BillCode,a.BillDate,a.STime,a.ETime,a.btypeID,b.btypeName,c.typeName,d.UserCode,d.UserName,a.UserType,a.ArriveTime,a.LA,a.LO,a.PlatAddr,a.BatteryVoltage,a.Addr,a.NetType,a.Sys,a.Machine,a.MacAddr,d.Lock as UserLock,a.SaleID,e.SaleCode,e.SaleName from ICCheck a left join Stock b on a.btypeID=b.btypeID left join UserType c on a.UserType = c.FID left join UserInfo d on a.UserID=d.UserID left join Sale e on a.SaleID=e.SaleID ", strWhere, ") AS temp where ", PagingDataWEBEditionName_A8.GetSqlWhereString(1, "ID"));
                    break;
                case "SIGN":
                    counttSqlStr = string.Format("select sum({0}) from {1} a left join Stock b on a.btypeID=b.btypeID{2}", "1", "SignInOut", strWhere);
                    mssqlStr = string.Format("{0}{1}{2}{3}{4}", PagingDataWEBEditionName_A8.GetSqlString(1, "", "a.ID desc"), "select * from (select a.FID,a.ID,a.BillCode,a.BillDate,a.STime,a.Etime,a.btypeID,b.btypeName,c.typeName,d.UserCode,d.UserName,a.UserType,a.ArriveTime,a.LA,a.LO,a.PlatAddr,a.BatteryVoltage,a.Addr,a.NetType,a.Sys,a.Machine,a.MacAddr,a.WorkType,d.Lock as UserLock from SignInOut a left join Stock b on a.btypeID=b.btypeID left join UserType c on a.UserType = c.FID left join UserInfo d on a.UserID=d.UserID ", strWhere, " ) as temp where ", PagingDataWEBEditionName_A8.GetSqlWhereString(1, "ID"));
                    break;
                case "BFPHOTO":
                    counttSqlStr = string.Format("select sum({0}) from {1} a left join Stock b on a.btypeID=b.btypeID{2}", "1", "BFPhoto", strWhere);
                    // BFPHOTO takes both btypeName and typeName from Stock b; the type table
                    // joined as c contributes no selected column.
                    mssqlStr = string.Format("{0}{1}{2}{3}{4}", PagingDataWEBEditionName_A8.GetSqlString(1, "", "a.ID desc"), "select * from  (select a.FID,a.ID,a.BillCode,a.BillDate,a.STime,a.Etime,a.btypeID,b.btypeName,b.typeName,d.UserCode,d.UserName,a.UserType,a.ArriveTime,a.LA,a.LO,a.PlatAddr,a.BatteryVoltage,a.Addr,a.Sys,a.Machine,a.MacAddr,d.Lock as UserLock,a.NetType,a.PType,a.UploadStatus from BFPhoto a left join Stock b on a.btypeID=b.btypeID left join 字典类型表 c on b.typeID = c.typeID left join UserInfo d on a.UserID=d.UserID ", strWhere, ") as temp where ", PagingDataWEBEditionName_A8.GetSqlWhereString(1, "ID"));
                    break;
                case "PORPHOTO":
                    counttSqlStr = string.Format("select sum({0}) from {1} a left join Stock b on a.btypeID=b.btypeID{2}", "1", "GJPhoto", strWhere);
                    mssqlStr = string.Format("{0}{1}{2}{3}{4}", PagingDataWEBEditionName_A8.GetSqlString(1, "", "a.ID desc"), "select * from (select a.FID,a.ID,a.BillCode,a.BillDate,a.STime,a.Etime,a.btypeID,e.btypeName,e.typeName,d.UserCode,d.UserName,a.UserType,a.ArriveTime,a.LA,a.LO,a.PlatAddr,a.BatteryVoltage,a.Addr,a.Sys,a.Machine,a.MacAddr,d.Lock as UserLock,a.NetType,a.PType,a.UploadStatus from GJPhoto a left join Stock e on a.btypeID = e.btypeID left join UserInfo d on a.UserID = d.UserID ", strWhere, ") as temp where ", PagingDataWEBEditionName_A8.GetSqlWhereString(1, "ID"));
                    break;
                case "SIGNPHOTO":
                    counttSqlStr = string.Format("select sum({0}) from {1} a left join Stock b on a.btypeID=b.btypeID{2}", "1", "SignIOPhoto", strWhere);
                    mssqlStr = string.Format("{0}{1}{2}{3}{4}", PagingDataWEBEditionName_A8.GetSqlString(1, "", "a.ID desc"), "select * from (select a.FID,a.ID,a.BillCode,a.BillDate,a.STime,a.Etime,a.btypeID,b.btypeName,c.typeName,d.UserCode,d.UserName,a.UserType,a.ArriveTime,a.LA,a.LO,a.PlatAddr,a.BatteryVoltage,a.Addr,a.Sys,a.Machine,a.MacAddr,d.Lock as UserLock,a.NetType,a.PType,a.WorkType from SignIOPhoto a left join Stock b on a.btypeID = b.btypeID left join UserType c on a.UserType = c.FID left join UserInfo d on a.UserID = d.UserID ", strWhere, ") as temp where ", PagingDataWEBEditionName_A8.GetSqlWhereString(1, "ID"));
                    break;

                default: break;
            }

            // The count runs first and fills the ref count before the row query. Each call gets
            // its own array built from the same parameter list, so both statements bind the same
            // filter values.
            count = CommonWEBEditionName_A8.ConvertToInt(PageDataAccessWEBEditionName.GetSingle(PageDataAccessWEBEditionName.openConnection(DBName), counttSqlStr, parms.ToArray()));
            return PageDataAccessWEBEditionName.GetDataTable(PageDataAccessWEBEditionName.openConnection(DBName), mssqlStr, parms.ToArray());
        }

        /// <summary>
        /// Applies the same filtering and count as GetPhotoSummaryDataList, but reads the Photo
        /// table whatever pagetype is and adds a PhotoType column resolved per row from PType.
        /// </summary>
        public override DataTable GetPhotoDataList(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, int page, int pageSize, ref int count, string DBName)
        {
            string strWhere = " where 1=1";
            List<SqlParameter> parms = new List<SqlParameter> { new SqlParameter("@btypeID", btypeID), new SqlParameter("@imgType", imgType), new SqlParameter("@userID", userID) };

            if (!string.IsNullOrEmpty(beginDate))
            {
                strWhere = string.Format("{0}{1}{2}{3}", strWhere, " AND ", "@beginDate", " <= BillDate");
                parms.Add(new SqlParameter("@beginDate", beginDate));
            }

            if (!string.IsNullOrEmpty(endDate))
            {
                strWhere = string.Format("{0}{1}{2}{3}", strWhere, " AND ", "@endDate", " >= BillDate");
                parms.Add(new SqlParameter("@endDate", endDate));
            }

            strWhere = string.Format("{0}{1}{2}", strWhere, btypeID != string.Empty ? " AND a.btypeID = @btypeID" : "", "");
            strWhere = string.Format("{0}{1}{2}", strWhere, imgType != string.Empty ? " AND b.imgType	= @imgType" : "", "");
            strWhere = string.Format("{0}{1}{2}", strWhere, userID != string.Empty ? " AND a.UserID = @userID" : "", "");

            string mssqlStr = "";
            string counttSqlStr = "";

            counttSqlStr = string.Format("select sum({0}) from {1} a left join Stock b on a.btypeID=b.btypeID{2}", "1", "Photo", strWhere);
            // The CASE maps stored PType codes 7, 1, 4, 5, 2 and 3 to the values
            // PhotoType2TBPhotoType gives for Work, PatrolRecord, Check, Unusual, Transfer and
            // SaleVisit. These values are formatted into the SQL text, and the subquery then takes
            // the first typeName with that typeId. PType 0 yields an empty string. Memo is the
            // Stock name from b, and e is Stock joined again on b.btypeID.
            mssqlStr = string.Format("{0}{1}{2}{3}{4}", PagingDataWEBEditionName_A8.GetSqlString(1, "", "a.ID desc"), "select * from (", string.Format("select a.FID,a.ID,a.BillID,a.BillCode,a.BillDate,a.STime,a.Etime,a.btypeID,e.btypeName,e.typeName as RockName,d.UserCode,d.UserName,a.UserType,a.ArriveTime,a.LA,a.LO,a.PlatAddr,a.BatteryVoltage,a.Addr,a.Sys,a.Machine,a.MacAddr,d.Lock as UserLock,b.btypeName as Memo,a.NetType,a.PType,case when a.PType = 0 then '' else (select top 1 typeName from 字典类型表 where 字典类型表.typeId=(case when a.PType= 7 then {0} when a.PType = 1 then {1} when a.PType = 4 then {2} when a.PType = 5 then {3} when a.PType = 2 then {4} when a.PType = 3 then {5} else '' end)) end as PhotoType,a.UploadStatus from Photo a left join Stock b on a.btypeID = b.btypeID left join 字典类型表 c on b.typeID = c.typeID left join Stock e on b.btypeID = e.btypeID left join UserInfo d on a.UserID = d.UserID ", EnumWEBEditionName.PhotoType2TBPhotoType(PhotoType.Work), EnumWEBEditionName.PhotoType2TBPhotoType(PhotoType.PatrolRecord), EnumWEBEditionName.PhotoType2TBPhotoType(PhotoType.Check), EnumWEBEditionName.PhotoType2TBPhotoType(PhotoType.Unusual), EnumWEBEditionName.PhotoType2TBPhotoType(PhotoType.Transfer), EnumWEBEditionName.PhotoType2TBPhotoType(PhotoType.SaleVisit)), strWhere, ") as temp where ", PagingDataWEBEditionName_A8.GetSqlWhereString(1, "ID"));

            count = CommonWEBEditionName_A8.ConvertToInt(PageDataAccessWEBEditionName.GetSingle(PageDataAccessWEBEditionName.openConnection(DBName), counttSqlStr, parms.ToArray()));
            return PageDataAccessWEBEditionName.GetDataTable(PageDataAccessWEBEditionName.openConnection(DBName), mssqlStr, parms.ToArray());
        }

        /// <summary>
        /// Returns the Pic1 to Pic5 columns from PhotoUrl and a zip path for each bill in the table
        /// chosen by pagetype, matched on BillCode. Unlike the list methods, it takes no page
        /// arguments and sets no count.
        /// </summary>
        public override DataTable GetPhotoUrl(string pagetype, string beginDate, string endDate, string btypeID, string imgType, string userID, string billID, string DBName)
        {
            // Starts empty instead of with where 1=1 because the query below already has where
            // a.BillCode is not null, and each condition is appended to it with AND.
            string strWhere = string.Empty;
            // A null billID is sent as an empty string in @billID.
            List<SqlParameter> parms = new List<SqlParameter> { new SqlParameter("@btypeID", btypeID), new SqlParameter("@imgType", imgType), new SqlParameter("@userID", userID), new SqlParameter("@billID", billID ?? string.Empty) };

            // Both branches add the same date conditions, qualified as a.BillDate because Stock
            // and PhotoUrl are also joined, so billID does not change how dates filter.
            if (!string.IsNullOrEmpty(billID))
            {
                if (!string.IsNullOrEmpty(beginDate))
                {
                    strWhere = string.Format("{0}{1}{2}{3}", strWhere, " AND ", "@beginDate", " <= a.BillDate");
                    parms.Add(new SqlParameter("@beginDate", beginDate));
                }
                if (!string.IsNullOrEmpty(endDate))
                {
                    strWhere = string.Format("{0}{1}{2}{3}", strWhere, " AND ", "@endDate", " >= a.BillDate");
                    parms.Add(new SqlParameter("@endDate", endDate));
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(beginDate))
                {
                    strWhere = string.Format("{0}{1}{2}{3}", strWhere, " AND ", "@beginDate", " <= a.BillDate");
                    parms.Add(new SqlParameter("@beginDate", beginDate));
                }
                if (!string.IsNullOrEmpty(endDate))
                {
                    strWhere = string.Format("{0}{1}{2}{3}", strWhere, " AND ", "@endDate", " >= a.BillDate");
                    parms.Add(new SqlParameter("@endDate", endDate));
                }
            }
            strWhere = string.Format("{0}{1}{2}", strWhere, btypeID != string.Empty ? " AND a.btypeID = @btypeID" : "", "");
            strWhere = string.Format("{0}{1}{2}", strWhere, imgType != string.Empty ? " AND b.imgType	= @imgType" : "", "");
            strWhere = string.Format("{0}{1}{2}", strWhere, userID != string.Empty ? " AND a.UserID = @userID" : "", "");
            // Unlike the filters above, billID is checked with IsNullOrEmpty, so either null or
            // empty skips this condition.
            strWhere = string.Format("{0}{1}{2}{3}", strWhere, !string.IsNullOrEmpty(billID) ? " AND a.billID = @billID" : "", "", "");

            string exp_column = "";
            string mssqlStr = "";
            // pagetype picks the table name that is spliced into the FROM clause. Only these five
            // fixed names can reach the SQL text, and an unmatched pagetype leaves the name empty.
            switch (pagetype)
            {
                case "IOCHECK":

                    exp_column = "ICCheck";
                    break;
                case "SIGN":
                    exp_column = "SignInOut";
                    break;
                case "BFPHOTO":
                    exp_column = "BFPhoto";
                    break;
                case "PORPHOTO":
                    exp_column = "GJPhoto";
                    break;
                case "SIGNPHOTO":
                    exp_column = "SignIOPhoto";
                    break;
                default: break;
            }
            // Url is built in SQL as '../upload/' + BillCode + '.zip' and cast to nvarchar(50), so
            // BillCode X1 gives ../upload/X1.zip. Because PhotoUrl is left-joined, bills without a
            // matching PhotoUrl row still appear, with null Pic columns. The outer filter is built
            // on BillID rather than ID.
            mssqlStr = string.Format("{0}{1}{2}{3}{4}{5}{6}", PagingDataWEBEditionName_A8.GetSqlString(1, "", "a.ID desc"), "select * from (select c.Pic1,c.Pic2,c.Pic3,c.Pic4,c.pic5,convert (nvarchar (50),'../upload/' + a.BillCode + '.zip') as Url from ", exp_column, " a left join Stock b on a.btypeID = b.btypeID left join PhotoUrl c on a.BillCode = c.BillCode where a.BillCode is not null ", strWhere, ") as temp where ", PagingDataWEBEditionName_A8.GetSqlWhereString(1, "BillID"));

            return PageDataAccessWEBEditionName.GetDataTable(PageDataAccessWEBEditionName.openConnection(DBName), mssqlStr, parms.ToArray());
        }
    }
}
