/*
 * Builds SQL text for three report queries and runs it through CommonDAL.GetDataList_V3. The two
 * profit-share methods take a WHERE fragment from a helper and run the full query once to get
 * totals, which they return through ref parameters. They then wrap the same query in a paging
 * statement ordered by P_Id descending and run it again to get the rows. The task-list method
 * picks a flag from PageFlag and Type and builds a query over a table-valued function with
 * permission and department filters. It then fills the query's placeholders with quote-escaped
 * values from SqlText.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Model;
using Model.JsonClass;
using System.Web.Security;
using System.Security.Cryptography;
using System.Dynamic;
using ClassLibraryMD;
using System.Net.Mail;
using System.Data.SQLite;
using System.Net.Sockets;
using ICSharpCode.SharpZipLib.Zip;
namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 利润占比明细报表（按业务员）
    /// GetBTypeBrandArApTotal
    /// GetBTypeBrandArApTotalDetail
    /// 未完成任务单清单
    /// GetTaskScheduleReport
    /// </summary>
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        #region 利润分析-利润占比明细报表（按业务员）
        /// <summary>
        /// 利润分析-利润占比明细报表（按业务员）
        /// </summary>
        public override System.Data.DataTable GetBTypeBrandArApTotal(BTypeBrandYSArApSumTotal uPback, ref string SumBeforeTotal, ref string SumAddTotal, ref string SumReduceTotal, ref string SumTotal, ref int count, int pageSize, int pageIndex)
        {
             #region 拼接SQL语句
            string WheSql = WhereBTypeBrandArApTotal(uPback);//根据条件拼出的语句
            // The month filter applies only when DateMonth converts to the yes value of
            // IsOrNotEnum. If Month does not parse, TryParse leaves month at 0, so the clause
            // becomes "m.Month <= 0".
            if (Convert.ToInt32(uPback.DateMonth) == (int)IsOrNotEnum.yes)
            {
                int month;
                int.TryParse(Convert.ToString(uPback.Month), out month);
                WheSql = WheSql + " AND m.Month <= " + month + "";//按月日期范围

            }
            // Amount is CheckAmount when CheckAmount is nonzero. When CheckAmount is null or 0 it
            // falls back to Amount, with null read as 0. For example, CheckAmount 0 and Amount 120
            // give 120.
            string base_sql = @" SELECT MBA.InitNum,MBA.GoodsAmount,MBA.OutRate,MBA.BonusRate,MBA.Remark, CASE WHEN ISNULL(MBA.CheckAmount,0) =0 THEN ISNULL(MBA.Amount,0) ELSE  ISNULL(MBA.CheckAmount,0) END as Amount  
                                    FROM ManBTypeBrandArAp MBA LEFT JOIN ManMonthSet m ON MBA.ManBTypeBrandId=m.BillNumber WHERE 1=1 ";
            string QuerySql = base_sql + WheSql;
            #endregion
           
            DataTable dt = new DataTable();
            // This unpaged run feeds the totals below, so the four sums cover every matching row,
            // not only the requested page.
            dt = CommonDAL.GetDataList_V3(QuerySql);

            // With no rows, Compute returns DBNull and Convert.ToString turns it into an empty
            // string, so callers can receive "" instead of "0".
            SumBeforeTotal = Convert.ToString(dt.Compute("Sum(InitNum)", ""));
            SumAddTotal = Convert.ToString(dt.Compute("Sum(GoodsAmount)", ""));
            SumReduceTotal = Convert.ToString(dt.Compute("Sum(OutRate)", ""));
            SumTotal = Convert.ToString(dt.Compute("Sum(BonusRate)", ""));

            Dictionary<string, Object> QueryDictPara = new Dictionary<string, Object>();
            QueryDictPara.Add(CommonVariable.OrderName, pageIndex != -1);
            QueryDictPara.Add(CommonVariable.GoPage, pageIndex);
            QueryDictPara.Add(CommonVariable.PageSize, pageSize);
            string orderBy = string.Empty;
            orderBy += "Order by " + CommonVariable.P_Id + " " + CommonVariable.DESC;
            // The same filtered query is wrapped in a paging statement and executed a second time,
            // so only the rows of the requested page are returned.
            QuerySql = CommonDAL.GetPageDateStatementBySql(QuerySql, orderBy);
            return CommonDAL.GetDataList_V3(QuerySql);
      }
        /// <summary>
        /// 利润分析-利润占比明细表(按业务员)-明细
        /// </summary>
        public override System.Data.DataTable GetBTypeBrandArApTotalDetail(BTypeBrandYSArApTotalDetail uPback, ref string beforeTotal, ref int count, int pageSize, int pageIndex)
        {
            DataTable dt = new DataTable();

            #region 拼接SQL语句
            string WheSql = WhereBTypeBrandArApTotalDetail(uPback);//根据条件拼出的语句
       
            // The UNION ALL branch adds opening-balance rows labelled '期初', with '0.00' in the
            // other amount columns and the marker 'ZZ' as DepartmentId.
            string base_sql = @" SELECT MBA.InitNum,MBA.SupplierNum,MBA.GoodsAmount,MBA.OutRate,MBA.BonusRate,MBA.Remark ,MBA.DepartmentId FROM ManBTypeBrandArAp MBA LEFT JOIN ManMonthSet m ON MBA.ManBTypeBrandId=m.BillNumber
                                    WHERE MBA.ManBTypeBrandId IN ( {0} ) AND MBA.ArId IN ( {1} ) 
                                    Union all
                                    Select ISNULL(company.InitiallyValue,'0.00') AS InitNum, '0.00' AS SupplierNum , '0.00' AS GoodsAmount , '0.00' AS OutRate , '0.00' AS BonusRate , '期初' AS Remark , 'ZZ' AS DepartmentId from Company,Setmenu where  {2} ";

            base_sql = base_sql + WheSql; 
       
            #endregion

            string QuerySql = base_sql;
          
            dt = CommonDAL.GetDataList_V3(QuerySql);

            // Only rows that carry the 'ZZ' marker from the second UNION branch are summed, so
            // beforeTotal is the opening value alone.
            beforeTotal = Convert.ToString(dt.Compute("Sum(InitNum)", "DepartmentId ='ZZ'"));

            Dictionary<string, Object> QueryDictPara = new Dictionary<string, Object>();
            QueryDictPara.Add(CommonVariable.OrderName, pageIndex != -1);
            QueryDictPara.Add(CommonVariable.GoPage, pageIndex);
            QueryDictPara.Add(CommonVariable.PageSize, pageSize);
            string orderBy = string.Empty;
            orderBy += "Order by " + CommonVariable.P_Id + " " + CommonVariable.DESC;

            // Paging wraps the whole UNION query, so the opening rows are paged and ordered
            // together with the detail rows.
            QuerySql = CommonDAL.GetPageDateStatementBySql(QuerySql, orderBy); //获取分页语句

            return CommonDAL.GetDataList_V3(QuerySql);
        }

        #endregion
        #region 集团总部-未完成任务单清单

        /// <summary>
        /// 集团总部-未完成任务单清单
        /// </summary>
        public override System.Data.DataTable GetTaskScheduleReport(GetTaskScheduleReportObject back, string begindate, string enddate)
        {
            string functionPara = string.Empty;
            string flag = "";
            // The flag depends on both fields. PageFlag "1" with Type "1" gives noOutTaskOrder,
            // and any other PageFlag with Type "1" gives noOutTaskOrderNew. A Type other than "1"
            // leaves the flag empty.
            if (Convert.ToString(back.PageFlag) == "1")
            {
                if (Convert.ToString(back.Type) == "1")
                {
                    flag = "noOutTaskOrder";
                } 
            }
            else {
                if (Convert.ToString(back.Type) == "1")
                {
                    flag = "noOutTaskOrderNew";
                } 

            }
            string Whestr = "";

            // A null DepartmentNum is not equal to "" and so also enters this branch.
            if (back.DepartmentNum != "")
            {
                Whestr = " AND " + GetDepartmentSql(ENum, "outtask", "DepartmentId", back.DepartmentNum);
            }

            // All three calls to the function share the same six placeholders. An outer row is
            // kept when a permitted row with the same BillNumber exists and no permitted row with
            // that BillNumber has Flag = 1.
            string QuerySql = string.Concat(new string[] {
                " SELECT outtask.* FROM P3.SP_MobInterface_20160309('{0}','{1}','{2}','{3}','{4}','{5}') outtask WHERE 1=1 ",
                GetPowerSql(back.UserCode, back.Value, back.BillNumber, "outtask"),
                " AND EXISTS ( SELECT 1 FROM P3.SP_MobInterface_20160309('{0}','{1}','{2}','{3}','{4}','{5}') task WHERE task.BillNumber = outtask.BillNumber ",
                GetPowerSql(back.UserCode, back.Value, back.BillNumber, "task"),
                " ) AND NOT EXISTS ( SELECT 1 FROM P3.SP_MobInterface_20160309('{0}','{1}','{2}','{3}','{4}','{5}') task WHERE task.BillNumber = outtask.BillNumber AND task.Flag = 1 ",
                GetPowerSql(back.UserCode, back.Value, back.BillNumber, "task"),
                " ) ",
                Whestr,
                " ORDER BY outtask.BillDate DESC "
            });

            // The array positions map to placeholders {0} to {5}, so ENum, the two dates, user
            // code, value and flag must stay in this order.
            object[] postArray ={SqlText(base.ENum),
                                      SqlText(begindate),
                                      SqlText(enddate),
                                      SqlText(back.UserCode),
                                      SqlText(back.Value),
                                      SqlText(flag)
                               };
            // Format fills the placeholders only after the permission and department fragments
            // have been joined into the text.
            functionPara = string.Format(QuerySql, postArray);
            return CommonDAL.GetDataList_V3(functionPara);
        }

        /// <summary>
        /// Doubles single quotes so that a value stays inside its quoted SQL literal; for example,
        /// a'b becomes a''b. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
    }
}
