/*
 * Builds and runs SQL against a database chosen by name for a call-planning bill and its customer
 * list. GetNewCallPlanningList may number the bill's customers into xxxZB8 and reads the bill's
 * employee and date from xxxDay8. DelCallPlanningCustomer and UpOrDown keep the SortBy sequence in
 * xxxZB8 contiguous as rows are removed or swapped. GetCusByLode renumbers customers matching a
 * caller-supplied condition, and SaveCustomerLine runs caller-built SQL as given.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBUtility;


namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {


        #region  商圈指定时CRM系统独有   ==================================================
        
        public override DataTable GetNewCallPlanningList(string Billid, ref string etypeid, ref string date,string DBName)
        {
            StringBuilder oStrSql = new StringBuilder();
            oStrSql.Append("select Code,Name,Sort,bz,EmpShare,Code+','+Name as CustomerInfo from vw_GetCall where Billid=" + CommonFunction.Quotestr(Billid));
            DataTable oDataTable = DbHelperSQL.GetDataTable(DbHelperSQL.GetConnectionString(DBName), oStrSql.ToString());
            if (oDataTable.Rows.Count > 0)
            {
                // Only the first row's EmpShare decides for every row; Convert.ToBoolean accepts
                // "True" or "False" and throws FormatException on other text.
                if (Convert.ToBoolean(oDataTable.Rows[0]["EmpShare"].ToString()))
                {
                    int t = 0;
                    for (int i = 0; i < oDataTable.Rows.Count; i++)
                    {
                        t++;
                        // This is the same builder as oStrSql, so each insert is appended after
                        // the select, and the batch below runs the select followed by one insert
                        // per row, numbered 1, 2, 3 in query order.
                        StringBuilder oDesSql = oStrSql;
                        oDesSql.Append(" insert into xxxZB8 (SortBy, billid, customer) values (" + t + "," + CommonFunction.Quotestr(Billid) + "," + CommonFunction.Quotestr(oDataTable.Rows[i]["CustomerInfo"].ToString()) + ");");
                    }
                }
            }
            // With no rows or EmpShare false, only the select is executed.
            int result = DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), oStrSql.ToString());

            StringBuilder list = new StringBuilder();
            list.Append("select * from xxxZB8 where Billid=" + CommonFunction.Quotestr(Billid));
            StringBuilder day = new StringBuilder();
            day.Append("select * from xxxDay8 where Billid=" + CommonFunction.Quotestr(Billid));
            DataTable dt0 = DbHelperSQL.GetDataTable(DbHelperSQL.GetConnectionString(DBName), day.ToString());
            if (dt0.Rows.Count > 0)
            {
                // Only the first xxxDay8 row fills the ref outputs; with no rows, etypeid and date
                // keep the caller's values.
                etypeid = StringPlus.ObjectToStr(dt0.Rows[0]["EmpID"]);
                date = StringPlus.ObjectToStr(dt0.Rows[0]["thedate"]);
            }
            return DbHelperSQL.GetDataTable(DbHelperSQL.GetConnectionString(DBName), list.ToString());
        }

        /// <summary>
        /// Returns the count from the xxxZB8 delete, or from the xxxDay8 delete when that runs
        /// instead.
        /// </summary>
        public override int DelCallPlanningCustomer(string billid, string customerid, string num, string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("DELETE xxxZB8"
            + " WHERE "
            + "Billid=" + CommonFunction.Quotestr(billid) + " AND "
            + "customer=" + CommonFunction.Quotestr(customerid) + " AND  "
            + "SortBy=" + CommonFunction.Quotestr(num) + "");

            int rows = DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), strSql.ToString());

            // Closes the gap left by the deleted position: with SortBy 1 to 4 and num 2, rows 3
            // and 4 become 2 and 3.
            if (rows>0)
            {
                StringBuilder strSql1 = new StringBuilder();

                strSql1.Append("UPDATE xxxZB8"
                + " set SortBy=SortBy-1 "
                + " WHERE "
                + "Billid=" + CommonFunction.Quotestr(billid) + " AND "
                + "SortBy>" + CommonFunction.Quotestr(num) + "");
                strSql1.Append(" select * from xxxZB8 where Billid=" + CommonFunction.Quotestr(billid));

                DataTable dt0 = DbHelperSQL.GetDataTable(DbHelperSQL.GetConnectionString(DBName), strSql1.ToString());
                // When the bill has no customers left, its xxxDay8 row is removed too.
                if (dt0.Rows.Count < 1)
                {
                    StringBuilder oDesSql = new StringBuilder();
                    oDesSql.Append("DELETE xxxDay8 where Billid=" + CommonFunction.Quotestr(billid));
                    rows = DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), oDesSql.ToString());
                }
            }

            return rows;

        }

        /// <summary>
        /// Swaps customerid at position sort with its neighbour newcustomerid; with sort 3 and
        /// UpPlan, customerid gets 2 and newcustomerid gets 3. Both updates run as one batch.
        /// </summary>
        public override int UpOrDown(string billid, int sort, string customerid, string newcustomerid, string operation, string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            //自行调序判断排序的大小，如果上移则要修改，调换的编号是上一位的
            if (string.Equals(operation, "UpPlan"))
            {
                strSql.Append(string.Format(@"UPDATE xxxZB8 SET SortBy={1} WHERE customer={0} and Billid={2};", CommonFunction.Quotestr(customerid), sort - 1, CommonFunction.Quotestr(billid)));
                strSql.Append(string.Format(@"UPDATE xxxZB8 SET SortBy={1} WHERE customer={0} AND Billid={2};", CommonFunction.Quotestr(newcustomerid), sort, CommonFunction.Quotestr(billid)));
            }

            //调整本排序号和下一位排序号的位置
            else if (string.Equals(operation, "DownPlan"))
            {
                strSql.Append(string.Format(@"UPDATE xxxZB8 SET SortBy={1} WHERE customer={0} AND Billid={2};", CommonFunction.Quotestr(customerid), sort + 1, CommonFunction.Quotestr(billid)));
                strSql.Append(string.Format(@"UPDATE xxxZB8 SET SortBy={1} WHERE customer={0} AND Billid={2};", CommonFunction.Quotestr(newcustomerid), sort, CommonFunction.Quotestr(billid)));
            }

            return DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), strSql.ToString());

        }

        public override DataTable GetCusByLode(string strWhere, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // strWhere is inserted as written, so it must be a valid SQL condition; it is reused
            // in the renumbering and the final query.
            strSql.Append("select Code,Name,bz,EmpShare,Code+','+Name as CustomerInfo  from t customer  where " + strWhere);
            DataTable dt = DbHelperSQL.GetDataTable(DbHelperSQL.GetConnectionString(DBName), strSql.ToString());

            if (dt.Rows.Count > 0)
            {
                StringBuilder deSql = new StringBuilder();
                // Like the bill list, the first row's EmpShare decides whether every matching
                // customer is renumbered 1, 2, 3 in the order the select returned them.
                if (Convert.ToBoolean(dt.Rows[0]["EmpShare"].ToString()))
                {
                    int sortNo = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sortNo++;
                        deSql.Append(" update  t customer set sort=" + sortNo + " where Code+','+Name=" + CommonFunction.Quotestr(dt.Rows[i]["CustomerInfo"].ToString()) + " and " + strWhere + ";");
                    }

                    int result0 = DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), deSql.ToString());
                }
            }

            StringBuilder strSql0 = new StringBuilder();
            // The result comes from a different source than the renumbered rows, filtered by the
            // same condition.
            strSql0.Append("SELECT code,name,bz,CODE + ',' + NAME AS CustomerInfo FROM t vCustomerWeb where " + strWhere);
            return DbHelperSQL.GetDataTable(DbHelperSQL.GetConnectionString(DBName), strSql0.ToString());
        }

        /// <summary>
        /// Executes caller-built SQL unchanged and returns ExecuteSql's result.
        /// </summary>
        public override int SaveCustomerLine(string sql, string DBName)
        {
            return DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnectionString(DBName), sql);
        }


        #endregion
    }
}
