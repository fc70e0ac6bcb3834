/*
 * Methods of this partial class read from the database that SqlHelpers.GetDbHelper returns for
 * DBName, giving back lookup rows or paged DataTables. Each list method gathers its optional
 * filters into one WHERE fragment of " and ..." clauses. It runs a count with that fragment into
 * the ref total, then formats the same fragment into a paged query, so the count and the page
 * filter alike. Single values go through SqlChar or doubled quotes, and lists go through InSqlIDS,
 * before being spliced into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Model;
using DBUtility.WEBEditionName;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override List<string[]> GetBillSaleSelect(string billType, string DBName)
        {
            // The result of GetKindSelectSql is used as the BillType value to look up, with null
            // treated as an empty string.
            string kindselectsql = GetKindSelectSql(billType, DBName); //获得单据类型选择
            List<string[]> list = new List<string[]>();
            string KindTypeSql = "";
            // TOP 1 yields at most one pair, and both columns read BillNoType, so the key and the
            // display name of that pair are equal.
            KindTypeSql += "select top 1 BillNoType as keyNo, BillNoType as keyName from ttKind where BillType = '" + (kindselectsql ?? "").Replace("'", "''") + "' ";

            DataTable dt = SqlHelpers.GetDbHelper(DBName).Query(KindTypeSql).Tables[0];

            // An empty result gives an empty list rather than null.
            foreach (DataRow sr in dt.Rows)
            {
                string[] strArr = new string[2];
                strArr[0] = sr["keyNo"].ToString();
                strArr[1] = sr["keyName"].ToString();
                list.Add(strArr);
            }

            return list;
        }

        public override DataTable GetAtypeBankList(string DBName)
        {
            string sql = string.Format(InitGraspPayDataSql.GetAtypeBankSql());
            // Tables[0] is the first result set of the query, and it is returned without
            // reshaping.
            DataTable dt = SqlHelpers.GetDbHelper(DBName).Query(sql).Tables[0];
            return dt;

        }

        public override DataTable GetGraspPayData(string Business_ID, string STypeID, string ATypeID, string UserID, int page, int pageSize, ref int total, string DBName, string EditionName)
        {
            string where = "";
            // Business_ID matches rows whose SuperID is in the class set that dbo.f_GetClassParent
            // returns for that ID, or whose BtypeID equals it; quotes are doubled so the ID stays
            // one literal.
            if (!string.IsNullOrWhiteSpace(Business_ID))
            {
                where += @" and 	( SuperID in ( SELECT ClassID FROM  dbo.f_GetClassParent ( '" + Business_ID.Replace("'", "''") + @"'  )  ) or BtypeID = '" + Business_ID.Replace("'", "''") + "' )";
            } //业务类别
            if (!string.IsNullOrWhiteSpace(STypeID))
            {
                where += @" and OrgID in (" + InSqlIDS(STypeID) + ")";
            } //组织机构
            if (!string.IsNullOrWhiteSpace(ATypeID))
            {
                where += @" and BankID in (" + InSqlIDS(ATypeID) + ")";
            } //存取方式  银行ID
            if (!string.IsNullOrWhiteSpace(UserID))
            {
                where += @" and  StaffID In (" + InSqlIDS(UserID) + ")";
            } //业务员ID
             
            // The count runs before the page query, and the cast needs the scalar to be an SQL
            // int, because unboxing any other type throws.
            string totalSql = string.Format(InitGraspPayDataSql.GetGraspPayDataTotalSql(), where);
            //查询总数
            total = (int)SqlHelpers.GetDbHelper(DBName).ExecuteScalar(totalSql);

            // "where 1=1" lets every filter be appended as an " and" clause, and the outer ORDER
            // BY puts the newest BillDate first, with BillNo ordering rows of the same date.
            string cmdText = @"SELECT DProcessBillID  FROM (
	                    SELECT DProcessBillID,BillNo,BillDate,Payable,Notes,BillTypeName,Rate,BillNumber,StaffName,BtypeID
                    ,StaffID,OrgID,ProcessTypeID FROM VIEW_MONEYPROCESS    where 1=1 {0} 
                    )VIEW_MONEYPROCESS    ORDER BY  BillDate DESC,BillNo DESC  OFFSET {2} ROWS FETCH NEXT {1} ROWS ONLY ";
            // {2} is the skip count (page - 1) * pageSize and {1} is the fetch size; page 3 with
            // pageSize 20 gives OFFSET 40 ROWS FETCH NEXT 20 ROWS ONLY, and page 1 starts at row
            // 0.
            cmdText = string.Format(cmdText, where, pageSize, (page - 1) * pageSize, EditionName);
            DataTable dt = SqlHelpers.GetDbHelper(DBName).Query(cmdText).Tables[0];
            return dt;
        }
        public override DataTable GetShareAccountData(string Business_ID, string BeginDate, string EndDate, string ShareUser, string BtypeID, string PayStatus, ref int total, ref DataTable dtSum, int page, int pageSize, string DBName)
        {
            string where = "";
            if (!string.IsNullOrWhiteSpace(Business_ID))
            {
                where += @" and 	( SuperID in ( SELECT ClassID FROM  dbo.f_GetClassParent ( " + SqlChar(Business_ID) + @"  )  ) or BtypeID = " + SqlChar(Business_ID) + " )";
            }//业务类别
            // The date clause is added when either bound is given, and GetDateSQL is left to
            // handle the missing one.
            if (!string.IsNullOrWhiteSpace(BeginDate) || !string.IsNullOrWhiteSpace(EndDate))
            {
                where += " and" + GetDateSQL(BeginDate, EndDate, "BillDate");
            } //日期
            if (!string.IsNullOrWhiteSpace(ShareUser))
            {
                where += " and" + " UserID in (" + InSqlIDS(ShareUser) + ")";
            } //业务员
            if (!string.IsNullOrWhiteSpace(BtypeID))
            {
                where += " and" + " BtypeID in (" + InSqlIDS(BtypeID) + ")";
            } //业务类别

            if (!string.IsNullOrWhiteSpace(PayStatus))
            {
                // "1" filters IsInput = '1', "2" filters IsInput = '0' and "3" keeps rows where
                // IsInput is null; any other value adds no status filter.
                if (PayStatus.Equals("1"))
                {
                    where += " and IsInput = '1'"; //有分摊
                }
                else if (PayStatus.Equals("2")) //未分摊
                {
                    where += " and IsInput = '0'";
                }
                else if (PayStatus.Equals("3")) //未分摊
                {
                    where += " and IsInput is null";
                }

            } //分摊状态

            // The count, the sum table in dtSum and the page all use the same fragment, so the
            // totals match the filtered rows.
            string totalSql = string.Format(InitShareAccountDataSql.GetShareAccountDataTotalSql(), where);

            //查询总数
            total = (int)SqlHelpers.GetDbHelper(DBName).ExecuteScalar(totalSql);
            string ShowSum = string.Format(InitShareAccountDataSql.GetPayAddInputSumSql(), where);
            dtSum = SqlHelpers.GetDbHelper(DBName).Query(ShowSum).Tables[0];

            // The paging arguments follow the same order as elsewhere, {1} for size and {2} for
            // offset; page 2 with pageSize 50 skips 50 rows.
            string cmdText = string.Format(InitShareAccountDataSql.GetShareAccountDataSql(), where, pageSize, (page - 1) * pageSize);

            return SqlHelpers.GetDbHelper(DBName).Query(cmdText).Tables[0];
        }
        public override DataTable GetDetailDispatchBillList(string dispatchDate_begin, string dispatchDate_end, string userid, string dispatchState, string dispatchUnCom, ref int total, int page, int pageSize, string DBName)
        {
            
            string where = "";
            if (!string.IsNullOrWhiteSpace(dispatchDate_begin) || !string.IsNullOrWhiteSpace(dispatchDate_end))
            {
                // CONVERT style 23 renders a date as yyyy-mm-dd, so the bounds are compared as
                // text and must use that form. A missing bound becomes the literal '', which makes
                // its "= ''" test true and leaves that side open. A row also passes when BillDate2
                // is null or empty; otherwise BillDate2 must fall in the same range.
                string b = SqlChar(dispatchDate_begin ?? ""), e = SqlChar(dispatchDate_end ?? "");
                where += @"and ((" + b + @" = '' or CONVERT(varchar(100), BillDate, 23)  >=  " + b + @") and  (" + e + @" = '' or CONVERT(varchar(100), BillDate, 23)  <= " + e + @") ) 
and (isnull(BillDate2,'') = '' OR ((" + b + @" = '' or CONVERT(varchar(100), BillDate2, 23)  >=  " + b + @") and  (" + e + @" = '' or CONVERT(varchar(100), BillDate2, 23)  <=  " + e + @")))";
            } //日期
            // userid is matched as one ManagerID value, not as a list.
            if (!string.IsNullOrWhiteSpace(userid))
            {
                where += "and ManagerID = " + SqlChar(userid);
            } //业务员
            // Only the value "1" adds a BillState filter; any other dispatchState leaves states
            // unfiltered.
            if (dispatchState == "1")
            {
                where += " and BillState in (" + SqlChar(dispatchState) + ")\r\n";
            }

            //查询总数
            string TotalSql = string.Format(InitDispatchDataList.GetTotalDetailDispatchBillListSql(), where);
            total = (int)SqlHelpers.GetDbHelper(DBName).ExecuteScalar(TotalSql);
            string sql = string.Format(InitDispatchDataList.GetDetailDispatchBillListSql(), where, pageSize, (page - 1) * pageSize);
            return SqlHelpers.GetDbHelper(DBName).Query(sql).Tables[0];
        }

        /// <summary>The value as a quoted SQL literal.</summary>
        private static string SqlChar(string value)
        {
            // Doubling each quote keeps the value one literal, so a'b becomes 'a''b', and null
            // becomes an empty literal.
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
    }
}
