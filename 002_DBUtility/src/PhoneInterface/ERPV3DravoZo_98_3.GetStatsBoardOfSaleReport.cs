/*
 * Builds SQL text for dashboard statistics reports and runs it on the database that the model's
 * DataFlag selects through CommonFun.GetDbHelper. Each method returns either the first result
 * table or a dictionary built from it. Caller-supplied time strings are spliced into the SQL as
 * quoted literals only after EscapeLiteral doubles their single quotes. The methods share no state
 * beyond that helper, so they can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Sums sales, Ncoporation and a gross margin per customer/company group, and keeps the 15
        /// groups with the largest Ncoporation sum. In GrossMargin each term is weighted by
        /// b.shareBillNum from the left-joined ArBillDetail, and isnull falls back to 1 when no
        /// matching detail row exists.
        /// </summary>
        public override DataTable GetStatsBoardOfSaleReport(Model.JsonClass.GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string strWhere1 = "";
            StringBuilder sbWhere = new StringBuilder();
            // The CreateTime range is applied only when SortName is non-empty. When it is null or
            // empty, strWhere1 stays "" and every inventory row is grouped.
            if (!string.IsNullOrEmpty(model.SortName))
            {
                // The five pieces join into " and a.CreateTime <= 'End' and a.CreateTime >=
                // 'Begin'". A value such as O'Neil becomes O''Neil, so it stays inside the quotes.
                string[] key = new string[5];
                key[0] = " and a.CreateTime <= '";
                key[1] = EscapeLiteral(EndTime);
                key[2] = "' and a.CreateTime >= '";
                key[3] = EscapeLiteral(BeginTime);
                key[4] = "'";
                strWhere1 = string.Concat(key);
            }
            sbWhere.Append("select top 15 SUM(Uprice*Nums) saleTotal,SUM(Ncoporation) Profit,(SUM(Uprice*Nums*isnull(b.shareBillNum,1))-SUM(Ncoporation*isnull(b.shareBillNum,1))) GrossMargin,a.BCustomerCode,c.CompanyCode,c.CompanyName,a.CompanyCode ");
            sbWhere.Append("from Erpinventory a inner join JCompany c on a.CompanyCode=c.CompanyCode ");
            sbWhere.Append("left join ArBillDetail b on a.FormNo=b.sheetNo and a.Id=b.DetailID and b.DataFlag=0 ");
            // "where 1=1" lets the optional fragment start with " and" whether or not it is
            // present.
            sbWhere.Append(string.Format("where 1=1 {0} ", strWhere1));
            // Adds another lower bound on a.CreateTime, under the same SortName test that governs
            // strWhere1.
            sbWhere.Append(string.Format("{0} ", string.IsNullOrEmpty(model.SortName) ? "" : string.Concat(" and a.CreateTime >= '", EscapeLiteral(BeginTime), "'")));
            sbWhere.Append("group by a.BCustomerCode,c.CompanyCode,c.CompanyName,a.CompanyCode order by SUM(Ncoporation) desc");
            // The grouped query yields a single result set, which is returned as Tables[0].
            return CommonFun.GetDbHelper(model.DataFlag).Query(sbWhere.ToString()).Tables[0];
        }

        /// <summary>
        /// Runs one query made only of scalar subqueries, so it returns exactly one row. The row
        /// holds seven sums for each of three windows: the "Yes" columns cover the current month or
        /// year, then the Week columns, then the ToDay columns. isnull(...,0) makes a column read 0
        /// instead of NULL when no rows match.
        /// </summary>
        public override Dictionary<string, object> GetStatsBoardOfARAPTotalReport(Model.JsonClass.GetStatsBoardOfInstantSumReportsObject model)
        {
            DataSet ds = new DataSet();
            Dictionary<string, object> dict = new Dictionary<string, object>();
            Dictionary<string, object> dictUser = new Dictionary<string, object>();
            Dictionary<string, object> dictCus = new Dictionary<string, object>();

            // The argument array holds one null element, and String.Format renders it as empty
            // text. All three {0} placeholders in the B columns therefore add nothing to the SQL.
            string strSql = string.Format(@"select 
(select isnull(Sum(totalsPayMoney),0) from finance.mpaybusiness a where a.OKTime !='' and datediff(MONTH,getdate(),a.OKTime)=0 and dataFlag=0 and PayStatus=1) as AYes,
(select isnull(Sum(Debit),0) from finance.accountdetail where MONTH(getdate() )=MONTH(CreateTime) and   YEAR(GetDate()) =YEAR(CreateTime) and TableName='MPayBusiness' and classID=4 and dataFlag=0)AYes2,
(select isnull(SUM(Payable),0) from finance.bacceptreceipt where isnull(billstate,0) in(1,2,4,5) and BillingDate <= getdate() and BillingDate >= DATEADD(DD,DATEDIFF(dd,0,getdate()),0) {0} and dataFlag=0) as BYes,
(select isnull(SUM(Money),0) from finance.accountbill where year(PayTime)=year(getdate())and dataFlag=0) as CYes,
(select isnull(sum(totalsPayMoney),0)from Finance.mpaybusiness where OKStatus=1 and PayStatus=1   and dataFlag=0 and datediff(month,getdate(),OKTime) <=0) as DYes,
(select isnull(sum(totalMoney),0) from Finance.arpacceptreceipt where PayState in(2,3) and dataFlag=0 and datediff(month,getdate(),OKtime) <=0 and datediff(MONTH,getdate(),CreateTime) <=0 ) as EYes,
(select isnull(Sum(RecPayment),0) from Finance.MPayBusiness where OKStatus=1 and PayStatus=1  and dataFlag=0 and datediff(month,getdate(),OKTime) <=0)as FYes,

(select isnull(Sum(totalsPayMoney),0) from finance.mpaybusiness a where a.OKTime !='' and DATEDIFF(week,a.OKTime,getdate())=0 and dataFlag=0 and PayStatus=1) as AWeek,
(select isnull(Sum(Debit),0) from finance.accountdetail where DATEDIFF(WEEK,GetDate(),CreateTime)=0 and TableName='MPayBusiness' and classID=4 and dataFlag=0) as AWeek2,
(select isnull(SUM(Payable),0) from finance.bacceptreceipt where isnull(billstate,0) in(1,2,4,5) and DATEDIFF(week,BillingDate,getdate())=0  {0} and dataFlag=0) as BWeek,
(select isnull(SUM(Money),0) from finance.accountbill where DATEDIFF(WEEK,GetDate(),PayTime)=0 and dataFlag=0) as CWeek,
(select isnull(sum(totalsPayMoney),0)  from Finance.mpaybusiness where OKStatus=1 and PayStatus=1  and dataFlag=0 and DATEDIFF(WEEK,GetDate(),OKTime)=0 ) as DWeek,
(select isnull(sum(totalMoney),0) from Finance.arpacceptreceipt where PayState in(2,3) and dataFlag=0 and DATEDIFF(WEEK,GetDate(),CreateTime)=0 and DATEDIFF(week,OKTime,GetDate())=0 ) as EWeek,
(select isnull(Sum(RecPayment),0) from Finance.MPayBusiness where OKStatus=1 and PayStatus=1 and dataFlag=0 and DATEDIFF(WEEK,GetDate(),OKTime)=0 )as FWeek,

(select isnull(Sum(totalsPayMoney),0) from finance.mpaybusiness a where a.OKTime !='' and DATEDIFF(DAY,a.OKTime,getdate())=0 and dataFlag=0 and PayStatus=1) as AToDay,
(select isnull(Sum(Debit),0) from finance.accountdetail where  DATEDIFF(DAY,CreateTime,getdate()) = 1 and TableName='MPayBusiness' and classID=4 and dataFlag=0) as AToDay2,
(select isnull(SUM(Payable),0) from finance.bacceptreceipt where isnull(billstate,0) in(1,2,4,5) and dataFlag=0 and convert(varchar(10),BillingDate,120) =convert(varchar(10),GetDate(),120)  {0}) as BToDay,
(select isnull(SUM(Money),0) from finance.accountbill where DATEDIFF(DAY,PayTime,getdate())=0 and dataFlag=0) as CToDay,
(select isnull(SUM(totalsPayMoney),0) from Finance.mpaybusiness where OKStatus=1 and PayStatus=1  and dataFlag=0 and DATEDIFF(DAY,OKTime,GetDate())=0  ) as DToDay,
(select isnull(SUM(totalMoney),0) from Finance.arpacceptreceipt where PayState in(2,3) and dataFlag=0 and DATEDIFF(DAY,CreateTime,GetDate())=0 and DATEDIFF(DAY,OKTime,GetDate())=0) as EToDay,
(select isnull(SUM(RecPayment),0) from Finance.MPayBusiness where OKStatus=1 and PayStatus=1 and dataFlag=0 and DATEDIFF(DAY,OKTime,GetDate())=0)as FToDay

", new object[1]);

            ds = CommonFun.GetDbHelper(model.DataFlag).Query(strSql);

            // Column 0 is AYes and column 1 is AYes2, and both are stored as strings. Both "Week"
            // entries hold the same DataTable object, so a change made through one is seen through
            // the other.
            dictUser.Add("Yes", ds.Tables[0].Rows[0][0].ToString());
            dictUser.Add("Week", ds.Tables[0]);

            dictCus.Add("Yes", ds.Tables[0].Rows[0][1].ToString());
            dictCus.Add("Week", ds.Tables[0]);

            dict.Add("user", dictUser);
            dict.Add("cust", dictCus);
            return dict;
        }

        public override DataTable GetStatsBoardOfBTypeSaleTopReport(Model.JsonClass.GetStatsBoardOfInstantSumReportsObject model, string EndTime)
        {
            // Style 120 truncated to 10 characters gives the yyyy-mm-dd part of ApproveTime, which
            // is compared to EndTime as text. The fragment is handed to Query exactly as built.
            string strWhere2 = string.Format("and convert(varchar(10),c.ApproveTime,120)='{0}'", EscapeLiteral(EndTime));
            return CommonFun.GetDbHelper(model.DataFlag).Query(strWhere2).Tables[0];
        }
        public override DataTable GetStatsBoardOfPTypeSaleTopReport(Model.JsonClass.GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string strWhere1 = "";
            // Both ends of the ArDate range are inclusive, and only rows with dataFlag=0 match.
            strWhere1 = string.Format("ArDate <= '{0}' and ArDate >='{1}' and dataFlag=0", EscapeLiteral(EndTime), EscapeLiteral(BeginTime));
            return CommonFun.GetDbHelper(model.DataFlag).Query(strWhere1).Tables[0];
        }

        /// <summary>
        /// Doubling each single quote keeps the value inside its SQL string literal. A null value
        /// returns null, which string.Concat and string.Format treat as empty text.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
