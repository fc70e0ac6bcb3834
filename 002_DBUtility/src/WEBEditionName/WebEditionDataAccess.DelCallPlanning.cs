/*
 * Maintains call-planning records in table SRF_T_YWGL_DHCH, where a base row keyed by billid has
 * no vParentGUID and its customer rows point back to it through vParentGUID and are ordered by
 * IORDERSUM. Each method builds its SQL as text, passing string inputs through EscapeSqlText, and
 * runs it with SqlHelper against the database named by DBName. The methods keep no state between
 * calls, so the ordering and base-row flags live only in the table.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using System.Text;
using System.Web.SessionState;
using System.Data.SqlTypes;
using DBUtility.WEBEditionName;
namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        #region 呼叫策划

        /// <summary>
        /// 删除呼叫策划
        /// </summary>
        public override int DelCallPlanning(string billid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Removes the child rows under billid; the subquery limits this to rows whose own
            // vguid differs from billid.
            strSql.Append("delete from SRF_T_YWGL_DHCH where vParentGUID in('" + EscapeSqlText(billid) + "')");
            strSql.Append(" and vguid in( select distinct vguid from SRF_T_YWGL_DHCH  where vGUID != '" + EscapeSqlText(billid) + "')");
            return SqlHelper.ExecSql(DBName, strSql.ToString());
        }

        /// <summary>
        /// 呼叫策划详细列表
        /// </summary>
        /// <param name="page">起始页</param>
        /// <param name="pagesize">分页大小</param>
        /// <param name="count">总条数</param>
        public override DataTable GetCallPlanningDetailList(int page, int pagesize, ref int count, string billid, string DBName)
        {
            // The total counts every row sharing a vGUID with some child of billid, so it can be
            // larger than the number of child rows.
            string Totalstrsql = "Select count(*) from SRF_T_YWGL_DHCH where vGUID in(select vGUID from SRF_T_YWGL_DHCH where vparentGUID='" + EscapeSqlText(billid) + "')";

            count = Convert.ToInt32(SqlHelper.ExecuteScalar(DBName, Totalstrsql));

            StringBuilder strSql = new StringBuilder();

            // The page argument is a row offset, not a page number: with page 20 and pagesize 10,
            // rows 21 to 30 of the newest-first list are returned.
            strSql.Append("select top " + pagesize + " * from (Select ROW_NUMBER() over(Order by ddate desc) as row_number,");
            // Looks up display names in B_T_RYGL from the vlistName and vcallname ids.
            strSql.Append("*,(select dname from B_T_RYGL where vGUID=vlistName) as listname,");
            strSql.Append("(select dname from B_T_RYGL where vGUID=vcallname) as callname");
            strSql.Append(" from SRF_T_YWGL_DHCH where vGUID in(select vGUID from SRF_T_YWGL_DHCH where vparentGUID='" + EscapeSqlText(billid) + "')) as t where row_number>" + page + "");

            return SqlHelper.ExecuteDataSet(DBName, strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 新建呼叫策划
        /// </summary>
        /// <param name="etypeid">判断newbase是否为空的变量</param>
        /// <param name="date">用于判断最新时间的变量</param>
        public override DataTable GetNewCallPlanningList(string Billid, ref string etypeid, ref string date, string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            // Only the base row of the plan matches, because a parent-less row with this vGUID is
            // required.
            strSql.Append("Select * from SRF_T_YWGL_DHCH where vGUID='" + EscapeSqlText(Billid) + "' and vParentGuid is null");

            DataTable dt = SqlHelper.ExecuteDataSet(DBName, strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (DataType.ConvertToBool(dt.Rows[0]["IFNEWBASE"].ToString()))
                {
                    int i = 1;

                    // Visits odd row indexes only; with four rows, j is 1 and 3, and i becomes 2
                    // and then 3 for the IORDERSUM of the inserted rows.
                    for (int j = 1; j < dt.Rows.Count; j += 2)
                    {
                        i += 1;
                        strSql.Append(" insert into SRF_T_YWGL_DHCH values(newid(),");
                        strSql.Append("'" + i.ToString() + "','" + EscapeSqlText(Billid) + "',");
                        strSql.Append("'" + EscapeSqlText(dt.Rows[j]["BASENUM"].ToString()) + "',");
                        // The trailing literals fill the remaining columns with fixed values, so
                        // the insert depends on the table's column order.
                        strSql.Append("'','','','','','','','','','','','','','','','','','','','','','9','1','0')");
                    }
                }
            }

            // The batch still starts with the select above, so it runs even when no insert was
            // added; it must run before the child list is read so new rows appear in the result.
            SqlHelper.ExecSql(DBName, strSql.ToString());

            StringBuilder strList = new StringBuilder();
            strList.Append("Select * from SRF_T_YWGL_DHCH where vParentGUID='" + EscapeSqlText(Billid) + "'");

            StringBuilder strBase = new StringBuilder();
            strBase.Append("Select * from SRF_T_YWGL_DHCH where vGUID='" + EscapeSqlText(Billid) + "'");

            DataTable baseTable = SqlHelper.ExecuteDataSet(DBName, strBase.ToString()).Tables[0];
            if (baseTable.Rows.Count > 0)
            {
                // etypeid and date keep their incoming values when the base row is not found.
                etypeid = baseTable.Rows[0]["BASEACTIVE"].ToString();

                date = baseTable.Rows[0]["DEDITDATE"].ToString();
            }

            return SqlHelper.ExecuteDataSet(DBName, strList.ToString()).Tables[0];
        }

        /// <summary>
        /// 删除呼叫策划客户
        /// </summary>
        public override int DelCallPlanningCustomer(string billid, string customerid, string num, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Matches the customer only at its current position num; BaseCount is 0 if the
            // customer moved since the caller read num.
            strSql.Append("update SRF_T_YWGL_DHCH set vParentGUID='" + EscapeSqlText(billid) + "',IFNEWBASE='0' where vGUID='" + EscapeSqlText(customerid) + "' and IORDERSUM='" + EscapeSqlText(num) + "'");

            int BaseCount = SqlHelper.ExecSql(DBName, strSql.ToString());
            if (BaseCount > 0)
            {
                StringBuilder sqlup = new StringBuilder();
                // Closes the gap left at num: positions 4 and 5 become 3 and 4 when num is 3.
                // Tables[0] below is the select's result, since the update returns no rows.
                sqlup.Append("update SRF_T_YWGL_DHCH set IORDERSUM=IORDERSUM-1 where vParentGUID='" + EscapeSqlText(billid) + "' and IORDERSUM>'" + EscapeSqlText(num) + "'");
                sqlup.Append(" Select * FROM  SRF_T_YWGL_DHCH WHERE  vParentGUID IS NULL  and vGUID='" + EscapeSqlText(billid) + "'");
                DataTable dt = SqlHelper.ExecuteDataSet(DBName, sqlup.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    StringBuilder sqlbase = new StringBuilder();
                    sqlbase.Append("update SRF_T_YWGL_DHCH set IFNEWBASE='0' where vGUID='" + EscapeSqlText(billid) + "'");
                    // BaseCount now holds this update's count, not the count of the first update.
                    BaseCount = SqlHelper.ExecSql(DBName, sqlbase.ToString());
                }
            }

            return BaseCount;
        }
        /// <summary>
        /// 呼叫策划上移下移
        /// </summary>
        public override int UpOrDown(string billid, int sort, string customerid, string newcustomerid, string operation, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            if (operation == "up")
            {
                // Moving up swaps with the neighbour: with sort 3 the customer gets 2 and
                // newcustomerid gets 3. Any operation other than "up" or "down" builds no
                // statement.
                strSql.Append("update SRF_T_YWGL_DHCH set IORDERSUM='" + (sort - 1) + "' where vGUID='" + EscapeSqlText(customerid) + "' and vParentGUID='" + EscapeSqlText(billid) + "'");
                strSql.Append("update SRF_T_YWGL_DHCH set IORDERSUM='" + sort + "' where vGUID='" + EscapeSqlText(newcustomerid) + "' and vParentGUID='" + EscapeSqlText(billid) + "'");
            }
            else if (operation == "down")
            {
                strSql.Append("update SRF_T_YWGL_DHCH set IORDERSUM='" + (sort + 1) + "' where vGUID='" + EscapeSqlText(customerid) + "' and vParentGUID='" + EscapeSqlText(billid) + "'");
                strSql.Append("update SRF_T_YWGL_DHCH set IORDERSUM='" + sort + "' where vGUID='" + EscapeSqlText(newcustomerid) + "' and vParentGUID='" + EscapeSqlText(billid) + "'");
            }
            return SqlHelper.ExecSql(DBName, strSql.ToString());
        }

        #endregion
    }
}
