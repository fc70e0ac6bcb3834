/*
 * Overrides that read and update customer visit plans and visit "call" records for one database
 * chosen by name. Each method builds a SQL string, inserting every caller value through
 * SqlLiteralQuoted, and runs it with DbHelperSQL.GetDbHelper(DBName). Reads return the first table
 * of the result set. Writes return the helper's count. Deletion is soft: rows are flagged with
 * DeleteFlag = 1, and every read and update filters on DeleteFlag = 0. The methods share no state,
 * so they can be called in any order.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// Description of ERPA8Top_98
    /// 用于第98期的客户拜访计划ios接口
    /// </summary>
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 拜访计划提交时判断拜访日期是否存在
        /// </summary>
        /// <param name="date">拜访日期</param>
        /// <returns></returns>
        public override DataTable IfExistDate(string etypeid, string date, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Joins each live plan of the employee on that date to every live link row for the
            // same customer. The single COUNT(*) cell therefore counts plan-and-link pairs, not
            // plans: one plan whose customer has three link rows counts as 3. A plan whose
            // customer has no live link row counts as 0.
            strSql.Append(@"select COUNT(*) 
    from [BM_FieldCustomerPlan],[BM_CusFieldCusLinkMan] 
    where BM_FieldCustomerPlan.DeleteFlag = 0 
    and BM_CusFieldCusLinkMan.DeleteFlag = 0 
    and BM_FieldCustomerPlan.EtypeId = " + SqlLiteralQuoted(etypeid) + @"
    and BM_FieldCustomerPlan.ActivityDate = " + SqlLiteralQuoted(date) + @"
    and BM_FieldCustomerPlan.CustomerId = BM_CusFieldCusLinkMan.CustomerId
");
            return DbHelperSQL.GetDbHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取客户拜访计划
        /// </summary>
        /// <param name="billid">单号</param>
        /// <param name="sort">排序</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>返回客户拜访计划</returns>
        public override DataTable GetEmBaiCusPlanById(string billid,ref int sort,string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // TOP 1 ordered by CreateTime picks the earliest-created live plan of any other bill.
            strSql.Append(@"select top 1 BM_FieldCustomerPlan.ActivityDate  
    from [BM_FieldCustomerPlan] 
    where BM_FieldCustomerPlan.DeleteFlag = 0 
    and BM_FieldCustomerPlan.BillId <> " + SqlLiteralQuoted(billid)+@" 
    order by BM_FieldCustomerPlan.CreateTime");
            DataTable table = DbHelperSQL.GetDbHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
            // Because of TOP 1, sort ends up as 1 if another live bill exists and 0 otherwise. It
            // is never a larger position.
            sort = table.Rows.Count;

            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append(@"select top 1 BM_FieldCustomerPlan.ActivityDate
    from [BM_FieldCustomerPlan] 
    where BM_FieldCustomerPlan.DeleteFlag = 0 
    and BM_FieldCustomerPlan.BillId = " + SqlLiteralQuoted(billid)+" ");
            // The returned table holds at most one ActivityDate, the one of the requested bill.
            // The first query only feeds sort.
            table = DbHelperSQL.GetDbHelper(DBName).ExecuteDataSet(strSql1.ToString()).Tables[0];
            return table;
        }

        /// <summary>
        /// 获取员工负责的客户
        /// </summary>
        /// <param name="lode">登录账号</param>
        /// <param name="billid">单号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>返回员工负责的客户</returns>
        public override DataTable GetCustomersdByloginid(string lode, string billid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Lists the live customers linked to login lode with IsConnect = 1, together with the
            // ActivityId of the plan for billid. Results are ordered by the aliased customerid
            // column.
            strSql.Append(@"select BD_Customer.Name, BD_Customer.Address,BM_FieldCustomerPlan.ActivityId ,BD_Customer.CustomerID as customerid
    from [BD_Customer],BM_CusFieldCusLinkMan,[BM_FieldCustomerPlan] 
    where BD_Customer.CustomerId = BM_CusFieldCusLinkMan.CustomerId
    and BD_Customer.CustomerId = BM_FieldCustomerPlan.CustomerId (+)
    and BM_CusFieldCusLinkMan.DeleteFlag = 0 
    and BD_Customer.DeleteFlag = 0 
    and BM_CusFieldCusLinkMan.LinkManId = " + SqlLiteralQuoted(lode)+@" 
    and BM_CusFieldCusLinkMan.IsConnect = 1 
    and BM_FieldCustomerPlan.BillId (+) = " + SqlLiteralQuoted(billid)+@"
    order by customerid");
            return DbHelperSQL.GetDbHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 生成新的Id
        /// </summary>
        /// <returns>生成新的Id</returns>
        public override string GenerateId()
        {
            // The product starts at 1 so that the first multiplied byte is taken as is.
            long l = 1;
            byte[] by;
            by = Guid.NewGuid().ToByteArray();
            // A Guid has 16 bytes, so i takes the values 0, 3, 6, 9, 12 and 15, six bytes in all.
            for (int i = 0; i < by.Length; i += 3)
            {
                // Each factor is 1 to 256, so the product is at most 256^6 = 2^48 and cannot
                // overflow a long. For example, six sampled bytes of value 1 give 2^6 = 64.
                l *= (by[i] + 1);
            }
            // DateTime.Now.Ticks for present-day dates is far above 2^48, so the difference is
            // negative and the id reads like "CA-" followed by digits.
            return "CA" + (l - DateTime.Now.Ticks);
        }

        /// <summary>
        /// 获取员工一个时间段内的总的出差计划
        /// </summary>
        /// <param name="lode">登录账号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override DataTable GetLodeCusList(string lode, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Here lode is compared with BillId, not with a login column. GROUP BY returns each
            // CustomersID once.
            strSql.Append(@"select [CustomersID]   
    from [BIZ_BillFieldClockinPlan] 
    where DeleteFlag = 0 
    and BillId = " + SqlLiteralQuoted(lode)+@" 
    Group by [CustomersID]");
            return DbHelperSQL.GetDbHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取拜访新增超时列表
        /// </summary>
        /// <param name="begindate">查询开始时间</param>
        /// <param name="enddate">查询结束时间</param>
        /// <param name="etypeid">工号</param>
        /// <param name="customerid">客户号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>返回拜访新增超时列表</returns>
        public override DataTable GetSimpleCallPlanningList(string begindate, string enddate, string etypeid, string customerid, string DBName)
        {
            // Each optional filter starts with "and " and ends with a space, so the pieces can be
            // concatenated in any combination after "DeleteFlag=0 ".
            string strwhere = string.Empty;
            // A null, empty or whitespace argument drops its filter. With all four blank, every
            // live row is returned.
            if (!string.IsNullOrWhiteSpace(customerid))
            {
                strwhere = "and CustomerId = " + SqlLiteralQuoted(customerid) + " ";
            }
            if (!string.IsNullOrWhiteSpace(etypeid))
            {
                strwhere += "and EtypeId like <FUZZY> " + SqlLiteralQuoted(etypeid)+" ";
            }
            if (!string.IsNullOrWhiteSpace(begindate))
            {
                // Both date bounds are inclusive and are compared as the literal strings passed
                // in.
                strwhere += "and ActivityDate >= " + SqlLiteralQuoted(begindate) + " ";
            }
            if (!string.IsNullOrWhiteSpace(enddate))
            {
                strwhere += "and ActivityDate <= " + SqlLiteralQuoted(enddate) + " ";
            }
            string strSql = @"select BillId  as ActivityId,EtypeId,CustomerId,VisitDateTime  
    from BM_FieldCustomerPlanCall
    where DeleteFlag=0 " + strwhere + @"
    order by OrderNumber desc";
            return DbHelperSQL.GetDbHelper(DBName).ExecuteDataSet(strSql).Tables[0];
        }

        /// <summary>
        /// 获取新增拜访超时的数据
        /// </summary>
        /// <param name="DBName">数据库名称</param>
        /// <returns>返回新增拜访超时的数据</returns>
        public override DataTable GetSimpleCallPlannings(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns every column of every live call record, unfiltered and unordered.
            strSql.Append(@"select *   
    from BM_FieldCustomerPlanCall 
    where DeleteFlag=0 ");
            return DbHelperSQL.GetDbHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 删除新增拜访超时的数据
        /// </summary>
        /// <param name="billid">单号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>是否删除成功</returns>
        public override int DelSimpleCallPlanning(string billid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Only flags a live row of this bill whose customer is connected (IsConnect = 1) to a
            // salesman whose Tel is the link id, whose EtypeId matches the row, and whose own
            // BillId equals the same billid. If no such salesman exists, nothing changes and the
            // count is 0.
            strSql.Append(@"update BM_FieldCustomerPlanCall set
    DeleteFlag = 1 
    where BillId = "+SqlLiteralQuoted(billid)+@" 
    and DeleteFlag = 0 
    and BillId IN (
    select s.BillId from BM_CusFieldCusLinkMan c, BM_Salesman s 
    where c.LinkManId = s.Tel 
    and c.IsConnect=1 
    and c.CustomerId = BM_FieldCustomerPlanCall.CustomerId 
    and s.EtypeId = BM_FieldCustomerPlanCall.EtypeId 
    and s.BillId = "+SqlLiteralQuoted(billid)+") ");
            return DbHelperSQL.GetDbHelper(DBName).ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 获取新增拜访超时的详细数据
        /// </summary>
        /// <param name="billid">单号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>返回新增拜访超时的详细数据</returns>
        public override DataTable GetSimpleCallPlanningDetailList(string billid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Renames the stored columns to the names the caller expects, for example VisitRecord
            // as ActivityRecord and CallData as TelereportDetail. The newest OrderNumber comes
            // first.
            strSql.Append(@"select VisitRecord  as ActivityRecord,AccompanyName as Accompany,
    LinkMan as ContactPerson,NextProject as NextCompanyPlan,
    CreateTime,EtypeId as Operator,CallData as TelereportDetail ,
    CustomerId,@@ROWCOUNT as Rownumss,BillId as ActivityId 
    from BM_FieldCustomerPlanCall
    where DeleteFlag=0 
    and BillId=" + SqlLiteralQuoted(billid)+@" 
    order by OrderNumber desc");
            return DbHelperSQL.GetDbHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取拜访超时的数据
        /// </summary>
        /// <param name="billid">单号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>返回拜访超时的详细数据</returns>
        public override DataTable GetNewSimpleCallPlanningList(string billid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Same live-row filter as the detail query, but returns every raw column.
            strSql.Append(@"select  * 
    from BM_FieldCustomerPlanCall 
    where DeleteFlag=0 
    and BillId=" + SqlLiteralQuoted(billid)+" ");
            return DbHelperSQL.GetDbHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 删除拜访超时的数据
        /// </summary>
        /// <param name="billid">单号</param>
        /// <param name="customerid">客户号</param>
        /// <param name="num">行号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>是否删除成功</returns>
        public override int DelNewSimpleCallPlanning(string billid, string customerid, string num, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Step one flags the live rows of this bill and customer whose Code differs from num.
            // Its affected-row count is the method's only result.
            strSql.Append(@"update BM_FieldCustomerPlanCall set 
    DeleteFlag = 1 
    where BillId = "+SqlLiteralQuoted(billid)+@" 
    and CustomerId = "+SqlLiteralQuoted(customerid)+@" 
    and Code<>"+SqlLiteralQuoted(num)+@" 
    and DeleteFlag =0 ");
            int m = DbHelperSQL.GetDbHelper(DBName).ExecuteSql(strSql.ToString());
            // The later steps run only when step one changed at least one row.
            if (m > 0)
            {
                StringBuilder strSql1 = new StringBuilder();
                // One batch holds an update followed by a select. Only the select produces rows,
                // so Tables[0] is the list of this bill's rows that are still live.
                strSql1.Append(@"update BM_FieldCustomerPlanCall set 
    DeleteFlag = 1 
    where BillId <> "+SqlLiteralQuoted(billid)+@" 
    and CustomerId = "+SqlLiteralQuoted(num)+@" 
    and DeleteFlag =0 ");
                // The select lacks a leading space or separator, so it depends on the preceding
                // literal ending in "DeleteFlag =0 " and a newline to stay valid SQL.
                strSql1.Append(@"select BillId from BM_FieldCustomerPlanCall 
    where DeleteFlag = 0 
    and BillId = "+SqlLiteralQuoted(billid)+" ");
                DataTable dt = DbHelperSQL.GetDbHelper(DBName).ExecuteDataSet(strSql1.ToString()).Tables[0];
                // If any row of the bill is still live, step three flags all of its rows, whatever
                // their DeleteFlag.
                if (dt.Rows.Count > 0)
                {
                    StringBuilder strSql2 = new StringBuilder();
                    strSql2.Append(@"update BM_FieldCustomerPlanCall set 
    DeleteFlag = 1 
    where BillId = "+SqlLiteralQuoted(billid)+" ");
                    // The count from this final update is discarded.
                    DbHelperSQL.GetDbHelper(DBName).ExecuteSql(strSql2.ToString());
                }
            }
            return m;
        }

        /// <summary>
        /// Wraps the value in single quotes and doubles any embedded quote, turning O'Brien into
        /// 'O''Brien'. A null becomes the empty literal ''.
        /// </summary>
        private static string SqlLiteralQuoted(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }
    }
}
