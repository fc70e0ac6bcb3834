/*
 * Builds SQL filter text from optional search arguments and runs paged queries over customer
 * attendance records and attendance photos through MSSList. Each method appends a condition for
 * every non-empty argument and then fills the ref count from an unpaged query over that filter. It
 * then returns one page, sorted by ID descending. Paging skips the top `page` IDs and takes the
 * next `pagesize` rows, so callers pass a row offset rather than a page number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace DBUtility.WEBEditionName
{
  internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
         /// <summary>
        /// 考勤查询
        /// </summary>
        /// <param name="starttime">签到开始时间</param>
        /// <param name="endtime">签到结束时间</param>
        /// <param name="employee">员工ID</param>
        /// <param name="zt">状态(1.正常，2.异常，3.漏签)</param>
        /// <param name="rg">范围：con1.当前关联的销售员，con2.关联的部门</param>
        public override DataTable GetAttendanceList(string starttime,string endtime, string employee,string zt ,string rg,int pagesize,int page,ref int count,string cusname,string DBName)
        {
            // Two filter strings get the same date, employee and status conditions; only ltj also
            // gets the customer-name condition.
            string ltj = string.Empty;
            string ctj = string.Empty;
            if (!string.IsNullOrEmpty(starttime))
            {
                // Both date bounds are inclusive and compared as quoted literals; the leading "
                // and " relies on the join templates already having a WHERE clause.
                ltj = ltj + " and a.date>='" + EscapeSqlLiteral(starttime) + "' ";
                ctj = ctj + " and a.date>='" + EscapeSqlLiteral(starttime) + "' ";
            }
            if (!string.IsNullOrEmpty(endtime))
            {
                ltj = ltj + " and a.date<='" + EscapeSqlLiteral(endtime) + "' ";
                ctj = ctj + " and a.date<='" + EscapeSqlLiteral(endtime) + "' ";
            }
            if (!string.IsNullOrEmpty(employee))
            {
                ltj = SQLStr.Str_Combination(ltj, "a.cusid", employee, "=");
                ctj = SQLStr.Str_Combination(ctj, "a.cusid", employee, "="); 
            }
            //状态(1.正常，2.异常，3.漏签)
            if (!string.IsNullOrEmpty(zt))
            {
                ltj = SQLStr.Str_Combination(ltj, "a.flag", zt, "=");
                ctj = SQLStr.Str_Combination(ctj, "a.flag", zt, "=");
            }
            // Alias c is the Customer table joined through a.EmpID, so this filters on the joined
            // customer's name.
            if (!string.IsNullOrEmpty(cusname))
            {
                ltj = SQLStr.Str_Combination(ltj, "c.name", cusname, "=");

            }

              string condition12 = "";
            string condition13 = "";
            // con1 is tested before con2, so a range matching both takes the con1 branch.
            if (SQLStr.IntersectionorNo(rg, "con1"))
            {
                 condition12 = @"select a.*,b.FullName,c.Name as SalesName  from CustomerAttendance a,SSCRM_Employee b,Customer c where a.CusID=b.EmpID and a.EmpID=c.CustomerID    {0}  "; 
                // The template holds only {0}, so ctj is passed but string.Format places only ltj
                // in the text.
                condition12 = string.Format(condition12, ltj, ctj);
                // The total is taken from the unpaged query before any page is fetched, so count
                // reflects every matching row.
                count = MSSList.SelectSqlCount(DBName, condition12);

                 string biaoming = "表名";
                object[] obj = { ltj, ctj, (page + 1), (page + pagesize) };
                condition13 = string.Format(biaoming, obj);
                return MSSList.SelectSqlData(DBName, condition13);
            }
            else if (SQLStr.IntersectionorNo(rg, "con2"))
            {
                 condition12 = @"select a.*,b.FullName,c.Name as SalesName  from CustomerAttendance a,SSCRM_Employee b,Customer c where a.CusID=b.EmpID and a.EmpID=c.CustomerID   {0}";  

                condition12 = string.Format(condition12, ltj, ctj);
                count = MSSList.SelectSqlCount(DBName, condition12);

                string str = "表名";
                object[] objstr = { ltj, ctj, (page + 1), (page + pagesize) };
                condition13 = string.Format(str, objstr);
                return MSSList.SelectSqlData(DBName, condition13);
            }
            else
            {
                 // The default template places both ltj and ctj, so the shared date, employee and
                 // status conditions appear twice; the cusname condition appears once.
                 condition12 = @"select a.*,b.FullName,c.Name as SalesName  from CustomerAttendance a,SSCRM_Employee b,Customer c where a.CusID=b.EmpID and a.EmpID=c.CustomerID  {0}   {1}";  

                condition12 = string.Format(condition12, ltj, ctj);

                count = MSSList.SelectSqlCount(DBName, condition12);
                // The inner query collects the `page` highest IDs to skip. Example: pagesize 10
                // and page 20 skip the 20 newest rows and return the next 10 by ID descending.
                string strsql = @"select top {1} * from ({0}) as a where a.ID not in
                                   (select top {2} ID from ({3}) as a order by a.ID desc) order by ID desc";

                // Argument order maps {0} and {3} to the filtered query, {1} to pagesize and {2}
                // to the skip count.
                strsql = string.Format(strsql, condition12, pagesize, page, condition12);

                return MSSList.SelectSqlData(DBName, strsql);
            }


        }



        /// <summary>
        /// 客户登录签到查询
        /// </summary>
        /// <param name="loginid">客户ID</param>
        /// <param name="btypeid">公司名称</param>
        public override DataTable ShowCusAttendanceList(string starttime, string endtime,string loginid, string btypeid, int pagesize, int page, ref int count,string DBName)
        {
            // Every condition starts with " and " so it can follow the "where 1=1" in the
            // templates below.
            string strwhere = "";
            if (!string.IsNullOrEmpty(loginid))
            {
                strwhere = SQLStr.Str_Combination(strwhere, "cusid", loginid, "=");
            }
            if (!string.IsNullOrEmpty(btypeid))
            {
                strwhere = SQLStr.Str_Combination(strwhere, "btypeid", btypeid, "=");
            }
            if (!string.IsNullOrEmpty(starttime))
            {
                strwhere = strwhere + " and date>='" + EscapeSqlLiteral(starttime) + "' ";
            }
            if (!string.IsNullOrEmpty(endtime))
            {
                strwhere = strwhere + " and date<='" + EscapeSqlLiteral(endtime) + "' ";
            }
             // The text given to SelectCount begins at count(*) with no select keyword, and it
             // uses the same filter as the page query.
             count = MSSList.SelectCount(DBName, " count(*) from  (select * from  CustomerAttendance  where 1=1 "+strwhere+") as a");
        


            string cmdText = @"SELECT top {0} * FROM  
            (select * from  CustomerAttendance  where 1=1 {1}) as a  where ID not in
            (select top {2} ID from (select * from  CustomerAttendance  where 1=1 {3}) as a order by ID desc) ORDER BY id desc";  

            // strwhere fills both the outer source and the skip subquery, so the skipped IDs come
            // from the same filtered set.
            object[] parms = { pagesize, strwhere, page, strwhere };
            cmdText = string.Format(cmdText, parms);

            return MSSList.SelectSqlData(DBName, cmdText);

        }







        /// <summary>
        /// 客户调查照片查询
        /// </summary>
        public override DataTable ShowCusPhotoList(int pagesize, int page, string begindate, string enddate, string btypeid,string loginid, ref int count,string DBName)
        {
            // Same filter-then-page pattern as above, applied to CusAttendanceImgs, with dates
            // matched against addtime.
            string strwhere = "";

            if (!string.IsNullOrEmpty(begindate))
            {
                strwhere = strwhere + " and addtime>='" + EscapeSqlLiteral(begindate) + "' ";
            }
            if (!string.IsNullOrEmpty(enddate))
            {
                strwhere = strwhere + " and addtime<='" + EscapeSqlLiteral(enddate) + "' ";
            }
            if (!string.IsNullOrEmpty(btypeid))
            {
                strwhere = SQLStr.Str_Combination(strwhere, "btypeid", btypeid, "=");
            }
            if (!string.IsNullOrEmpty(loginid))
            {
                strwhere = SQLStr.Str_Combination(strwhere, "cusid", loginid, "=");
            }
           // The total is set before the page query runs, counting every photo row that matches
           // strwhere.
           count = MSSList.SelectCount(DBName,"count(*) from (select * from CusAttendanceImgs where 1=1 " + strwhere + ") as tb ");
           



            string strSql =@"SELECT top {0} * FROM (select * from CusAttendanceImgs where 1=1 {1}) as tb where id not in
                         (select top {2} id from (select * from CusAttendanceImgs where 1=1 {3}) as tb
                         ORDER BY id DESC )  ORDER BY id DESC";

            // Order must match the placeholders: {0} pagesize, {1} and {3} the filter, {2} the
            // number of rows to skip.
            object[] parms = {
                                      pagesize,
                                      strwhere,
                                      page,
                                      strwhere
                                  }; strSql = string.Format(strSql, parms);

            return MSSList.SelectSqlData(DBName,strSql);
        }

    }
}
