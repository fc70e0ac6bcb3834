/*
 * Backs a customer visit-planning screen by reading and changing rows of ITCallPlanning for one
 * bill, with each call opening its connection from the DBName passed in. Listing and loading
 * methods first build a batch of ITCUSTOMER selects in blocks of 150, keyed on each block's Note
 * value, and run it before re-reading the plan. Delete, reorder and save are independent single
 * calls, and the private NewParam helper builds all the parameters.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {


        public override DataTable GetNewCallPlanningList(string Billid, ref string etypeid, ref string date, string DBName)
        {
            #region 客户拜访计划手工增加客户
            StringBuilder strs = new StringBuilder();
            strs.Append(" select * from dbo.ITCallPlanCustomers  where billid = @billid");
            List<SqlParameter> notePars = new List<SqlParameter> { NewParam("@billid", Billid) };
            // The rows of ITCallPlanCustomers for the bill decide how many 150-row blocks are
            // generated below.
            DataTable checkdt = SqlHelper.GetDataTable(SqlHelper.GetConnection(DBName), CommandType.Text, strs.ToString(), new SqlParameter[] { NewParam("@billid", Billid) });
            if (Convert.ToInt32(checkdt.Rows.Count) > 0)
            {
                // Only the first row's Note is checked; the Notes of later rows are read unchecked
                // inside the loop.
                if (!string.IsNullOrEmpty(checkdt.Rows[0]["Note"].ToString()))
                {
                    int strCode = 0;
                    // i steps in blocks of 150 rows: 320 rows give i = 0, 150, 300, so three
                    // selects with typeid '150', '300', '450' and the parameters @note0, @note150
                    // and @note300.
                    for (int i = 0; i < Convert.ToInt32(checkdt.Rows.Count); i += 150)
                    {
                        strCode = strCode + 150;
                        // strcus is the same builder instance as strs, so each block is appended
                        // after the opening select of strs.
                        StringBuilder strcus = strs;
                        string[] ITsort_f = { " select TOP 150 CSTM_ID,LINKMAN,'", strCode.ToString(), "' as typeid from ITCUSTOMER where CSTM_ID not in  (select customerid from ITCallPlanning where billid = @billid ) and CODE >", "@note" + i, " " };
                        notePars.Add(NewParam("@note" + i, checkdt.Rows[i]["Note"].ToString()));
                        strcus.Append(string.Concat(ITsort_f));
                    }
                }
            }

            // Runs the whole batch, the opening select plus any appended blocks, with @billid and
            // every @noteN.
            int resultx = SqlHelper.ExecuteNonQuery(SqlHelper.GetConnection(DBName), CommandType.Text, strs.ToString(), notePars.ToArray());
            #endregion

            StringBuilder str = new StringBuilder();
            str.Append(" select count(Num) from ITCallPlanning where billid=@billid");

            StringBuilder strx = new StringBuilder();
            // With no ORDER BY, the query itself does not fix which row "top 1" returns.
            strx.Append(" select top 1  Linkman,BeginTime from ITCallPlanning where billid=@billid");
            DataTable dt = SqlHelper.GetDataTable(SqlHelper.GetConnection(DBName), CommandType.Text, strx.ToString(), new SqlParameter[] { NewParam("@billid", Billid) });
            // If the bill has no rows, etypeid and date keep the values the caller passed in.
            if (dt.Rows.Count > 0)
            {
                etypeid = dt.Rows[0]["Linkman"].ToString();
                date = dt.Rows[0]["BeginTime"].ToString();
            }
            // Returns a one-row, one-column table that holds the count of non-null Num values for
            // the bill.
            return SqlHelper.GetDataTable(SqlHelper.GetConnection(DBName), CommandType.Text, str.ToString(), new SqlParameter[] { NewParam("@billid", Billid) });
        }

        private static SqlParameter NewParam(string name, string value)
        {
            // A null value becomes an empty string, so callers may pass null ids.
            return new SqlParameter(name, (object)value ?? string.Empty);
        }

        //——————————————————修改（拜访计划）—————————————————————
        /// <summary>
        /// 删除拜访计划客户
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="customerid"></param>
        /// <param name="DBName"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public override int DelCallPlanningCustomer(string billid, string customerid, string num, string DBName)
        {
            StringBuilder str = new StringBuilder();
            str.Append("delete from ITCallPlanning where billid=@billid and customerid=@customerid and num=@num");
            int result = SqlHelper.ExecuteNonQuery(SqlHelper.GetConnection(DBName), CommandType.Text, str.ToString(), new SqlParameter[] { NewParam("@billid", billid), NewParam("@customerid", customerid), NewParam("@num", num) });
            // The follow-up steps run only when a row was actually deleted.
            if (result > 0)
            {
                StringBuilder str1 = new StringBuilder();
                // The first statement picks the earliest remaining visit time after the deleted
                // num. The second lists the bill's customers, and both run in one call.
                str1.Append("select top 1 convert(datetime,' '+isnull(FirstVisitTime,BeginTime),8),customerid from ITCallPlanning where billid=@billid and cast(isnull(num,0) as int) > @num and isnull(FirstVisitTime,BeginTime)>'00:00:00'  order by isnull(FirstVisitTime,BeginTime)");
                str1.Append(" select customerid from ITCallPlanning where billid=@billid");
                DataTable dc = SqlHelper.GetDataTable(SqlHelper.GetConnection(DBName), CommandType.Text, str1.ToString(), new SqlParameter[] { NewParam("@billid", billid), NewParam("@num", num) });
                if (Convert.ToInt32(dc.Rows.Count > 0 ? 1 : 0) == 1)
                {
                    StringBuilder str2 = new StringBuilder();
                    str2.Append(" update ITCallPlanning set FirstVisitTime=CONVERT(varchar(8),isnull(FirstVisitTime,BeginTime),8) where  Billid=@billid");
                    // Normalizes FirstVisitTime to an hh:mm:ss string for every row of the bill.
                    // The method then returns this update's count instead of the delete count.
                    result = SqlHelper.ExecuteNonQuery(SqlHelper.GetConnection(DBName), CommandType.Text, str2.ToString(), new SqlParameter[] { NewParam("@billid", billid) });
                }
            }
            return result;
        }
        /// <summary>
        /// 上移下移
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int UpOrDown(string billid, int sort, string customerid, string newcustomerid, string operation, string DBName)
        {
            StringBuilder str = new StringBuilder();
            // Swaps typeid between two customers. For sort = 3 and "up", customerid gets '2' and
            // newcustomerid gets '3'. For "down", they get '4' and '3'.
            if (operation.Equals("up"))
            {
                str.Append(" update ITCallPlanning set typeid='" + (sort - 1) + "' where customerid=@customerid and billid=@billid");
                str.Append(" update ITCallPlanning set typeid='" + sort + "' where customerid=@newcustomerid and billid=@billid");
            }
            else if (operation.Equals("down"))
            {
                str.Append(" update ITCallPlanning set typeid='" + (sort + 1) + "' where customerid=@customerid and billid=@billid");
                str.Append(" update ITCallPlanning set typeid='" + sort + "' where customerid=@newcustomerid and billid=@billid");
            }
            return SqlHelper.ExecuteNonQuery(SqlHelper.GetConnection(DBName), CommandType.Text, str.ToString(), new SqlParameter[] { NewParam("@customerid", customerid), NewParam("@newcustomerid", newcustomerid), NewParam("@billid", billid) });
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetCusByLode(string strWhere, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from ITCallPlanning where billid = @billid order by f_ref");
            // strWhere is used directly as the bill id.
            DataTable dt = SqlHelper.GetDataTable(SqlHelper.GetConnection(DBName), CommandType.Text, strSql.ToString(), new SqlParameter[] { NewParam("@billid", strWhere) });
            if (Convert.ToInt32(dt.Rows.Count > 0 ? 1 : 0) > 0)
            {
                StringBuilder strall = new StringBuilder();
                List<SqlParameter> notePars = new List<SqlParameter> { NewParam("@billid", strWhere) };
                // Candidate selects are built only when the first plan row has a Note. Each block
                // tags its rows with a priority of 150, 300 and so on, in the same way as
                // GetNewCallPlanningList.
                if (!string.IsNullOrEmpty(dt.Rows[0]["Note"].ToString()))
                {
                    int strCode = 0;
                    for (int i = 0; i < Convert.ToInt32(dt.Rows.Count); i += 150)
                    {
                        strCode = strCode + 150;
                        // strcus aliases strall, so every block goes into the one batch run below.
                        StringBuilder strcus = strall;
                        string[] ITsort_f = { " select TOP 150 CSTM_ID,LINKMAN,'", strCode.ToString(), "' as priority from ITCUSTOMER where CODE>", "@note" + i, " and isnull(CSTM_ID,'') not in (select CustomerID from ITCallPlanning where billid = @billid )" };
                        notePars.Add(NewParam("@note" + i, dt.Rows[i]["Note"].ToString()));
                        strcus.Append(string.Concat(ITsort_f));
                    }
                    int strAdd = SqlHelper.ExecuteNonQuery(SqlHelper.GetConnection(DBName), CommandType.Text, strall.ToString(), notePars.ToArray());
                }
            }
            StringBuilder strbus = new StringBuilder();
            // Re-reads the plan after the batch, in f_ref order.
            strbus.Append("select * from ITCallPlanning where billid = @billid order by f_ref");
            return SqlHelper.GetDataTable(SqlHelper.GetConnection(DBName), CommandType.Text, strbus.ToString(), new SqlParameter[] { NewParam("@billid", strWhere) });
        }
        //————————————————————修改（拜访计划）———————————————————————

        public override int SaveCustomerLine(string sql, string DBName)
        {
            // Executes the caller-supplied SQL text as one command with no parameters and returns
            // SqlHelper's result.
            return SqlHelper.ExecuteNonQuery(SqlHelper.GetConnection(DBName), CommandType.Text, sql, null);
        }
    }
}
