/*
 * Reads and updates call-planning customer lines and customer archive rows by building SQL text
 * and running it through DbHelperSQL against the connection that GetContext returns for DBName.
 * String arguments are passed through EscapeSql and placed inside quoted literals. The line
 * methods share BSMI_CALLPLANNING_CUSTOMERLINE, where STATUS '1' marks a line that is shown,
 * STATUS '0' marks a removed line, and sort gives the position within one BILLID.
 * DelCallPlanningCustomer and UpOrDown keep that sort order gap-free when a line is removed or
 * moved. GetEmBaiCusPlanById reports the line count and the active lines.
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        #region 删除评级客户
        /// <summary>
        /// Removes a line by setting its STATUS to '0' rather than deleting it, matching on bill,
        /// customer and sort position.
        /// </summary>
        public override int DelCallPlanningCustomer(string billid, string customerid, string num, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update BSMI_CALLPLANNING_CUSTOMERLINE set STATUS = ");
            strSql.Append("'");
            strSql.Append("0");
            strSql.Append("'");
            strSql.Append(" where BILLID=");
            strSql.Append("'");
            strSql.Append(EscapeSql(billid));
            strSql.Append("'");
            strSql.Append(" and CUSTOMERID = ");
            strSql.Append("'");
            strSql.Append(EscapeSql(customerid));
            strSql.Append("'");
            strSql.Append(" and sort = ");
            strSql.Append("'");
            strSql.Append(EscapeSql(num));
            strSql.Append("'");
            strSql.Append(" ");

            // rows counts the lines the update matched; 0 means nothing matched, and the reorder
            // step is skipped.
            int rows = DbHelperSQL.ExecuteSql(DbHelperSQL.GetContext(DBName), strSql.ToString());


            if (rows > 0)
            {
                #region 查看是否需要整理排序

                StringBuilder strSql1 = new StringBuilder();
                strSql1.Append("update BSMI_CALLPLANNING_CUSTOMERLINE set sort = sort -1 where BILLID='" + EscapeSql(billid) + "' and sort > '" + EscapeSql(num) + "' ");
                strSql1.Append("select * from BSMI_CALLPLANNING_CUSTOMERLINE where STATUS = '0' and BILLID='" + EscapeSql(billid) + "'");
                DataTable dtMaxSort = DbHelperSQL.Query(DbHelperSQL.GetContext(DBName), strSql1.ToString()).Tables[0];

                if (dtMaxSort.Rows.Count > 0)
                {
                    StringBuilder strSql2 = new StringBuilder();
                    // Parks each removed line at sort 0 so it no longer holds a position among the
                    // active lines.
                    strSql2.Append("update BSMI_CALLPLANNING_CUSTOMERLINE set sort = 0 where STATUS = '0' and BILLID='" + EscapeSql(billid) + "'");
                    // When this update runs, its count replaces the first update's count as the
                    // return value.
                    rows = DbHelperSQL.ExecuteSql(DbHelperSQL.GetContext(DBName), strSql2.ToString());

                }

                #endregion

            }
            // Returns the last row count, or the original update's count when no removed lines
            // were found.
            return rows;
        }
        #endregion


        #region 客户修改排序
        /// <summary>
        /// 客户修改排序
        /// </summary>
        /// <param name="operation">操作</param>
        /// <returns></returns>
        public override int UpOrDown(string billid, int sort, string customerid, string newcustomerid, string operation, string DBName)
        {
            // Both updates go into one batch, so the two lines swap positions in a single
            // ExecuteSql call. Any operation other than "up" or "down" leaves the text empty.
            StringBuilder strSql = new StringBuilder();

            //up 向上
            if (operation.Equals("up"))
            {
                //1:上一个排序先变化，变成上一个名称
                strSql.Append(string.Format("update BSMI_CALLPLANNING_CUSTOMERLINE set sort = '{1}' where customerid = '{0}' and BILLID ='{2}'", EscapeSql(customerid), sort - 1, EscapeSql(billid)));

                //2：本身 才变化，2变成上一个3的名称
                strSql.Append(string.Format("update BSMI_CALLPLANNING_CUSTOMERLINE set sort = '{1}' where customerid = '{0}' and BILLID ='{2}'", EscapeSql(newcustomerid), sort, EscapeSql(billid)));



            }
            //down 向下
            else if (operation.Equals("down"))
            {
                //1：本身 才变化，2变成下一个3的名称
                strSql.Append(string.Format("update BSMI_CALLPLANNING_CUSTOMERLINE set sort = '{1}' where customerid = '{0}' and BILLID ='{2}'", EscapeSql(customerid), sort + 1, EscapeSql(billid)));

                //2：下一个排序先变化，变成上一个名称 
                strSql.Append(string.Format("update BSMI_CALLPLANNING_CUSTOMERLINE set sort = '{1}' where customerid = '{0}' and BILLID ='{2}'", EscapeSql(newcustomerid), sort, EscapeSql(billid)));

            }



            //执行sql
            return DbHelperSQL.ExecuteSql(DbHelperSQL.GetContext(DBName), strSql.ToString());
        }
        #endregion


        #region 获取自有客户
        /// <summary>
        /// 获取自有客户
        /// </summary>
        /// <param name="strWhere">自有条件</param>
        /// <returns></returns>
        public override DataTable GetCusByLode(string strWhere, string DBName)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select CUSTOMERID, CUSTOMERNAME, CUSTOMERNO, CUSTOMERLOADID, CUSTOMERLOCATION, CUSTOMERPHONE, ");
            // strWhere is compared as a load id, not inserted as a free-form condition.
            strSql.Append("CUSTOMERADDRESS, ORGCODE, POSID, LOADID, REJECTCOUNT, CURDATE, ISSCAN from  BSMI_RKBASE_ARCHIVES  ");
            strSql.Append("where CUSTOMERLOADID = '" + EscapeSql(strWhere) + "' ");
            // Excludes customers that already appear on any plan line, under any bill.
            strSql.Append("and CUSTOMERID not in (select CUSTOMERID from  BSMI_CALLPLANNING_CUSTOMERLINE)");

            DataTable dt = DbHelperSQL.Query(DbHelperSQL.GetContext(DBName), strSql.ToString()).Tables[0];

            if (dt.Rows.Count > 0)
            {
                StringBuilder strSql1 = new StringBuilder();

                // Only the first row's POSID is checked. If it is empty, every returned customer
                // is numbered.
                if (string.IsNullOrEmpty(dt.Rows[0]["POSID"].ToString()))
                {
                    int sort = 0;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sort += 1;
                        // Numbers customers in result order starting at 1. With three rows, their
                        // POSIDs become '1', '2' and '3'. All updates go into one batch.
                        strSql1.Append("update BSMI_RKBASE_ARCHIVES set POSID = '" + sort.ToString() + "' where CUSTOMERID = '" + EscapeSql(dt.Rows[i]["CUSTOMERID"].ToString()) + "' and CUSTOMERLOADID = '" + EscapeSql(strWhere) + "' ");
                    }

                    DbHelperSQL.ExecuteSql(DbHelperSQL.GetContext(DBName), strSql1.ToString());
                }
            }

            StringBuilder strSql2 = new StringBuilder();
            // The returned table comes from org_position for the same load id, whether or not
            // numbering ran. The customer rows read above are not returned.
            strSql2.Append("select POSID from org_position where LOADID = '" + EscapeSql(strWhere) + "' ");

            return DbHelperSQL.Query(DbHelperSQL.GetContext(DBName), strSql2.ToString()).Tables[0];
        }
        #endregion
        #region 执行计划
        /// <summary>
        /// 执行计划
        /// </summary>
        /// <param name="sql">Sql语句</param>
        /// <returns></returns>
        public override int SaveCustomerLine(string sql, string DBName)
        {
            // Runs caller-built SQL as given, with no escaping here.
            return DbHelperSQL.ExecuteSql(DbHelperSQL.GetContext(DBName), sql);
        }

        /// <summary>
        /// 查询这一天是否计划
        /// </summary>
        /// <param name="etypeid">人员ID</param>
        /// <param name="date">当前日期</param>
        /// <returns></returns>
        public override DataTable IfExistDate(string etypeid, string date, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Selects the constant text 'BILLID' once per matching plan, so callers can only use
            // the row count. A plan matches when the person is the same and the given date sorts
            // before enddate.
            strSql.Append("select 'BILLID' from  BSMI_CALLPLANNING where etypeid = '" + EscapeSql(etypeid) + "' ");
            strSql.Append("and '" + EscapeSql(date) + "'<enddate");

            return DbHelperSQL.Query(DbHelperSQL.GetContext(DBName), strSql.ToString()).Tables[0];
        }


        #endregion

        #region 获取计划点拜客内容
        /// <summary>
        /// 获取计划点拜客内容
        /// </summary>
        /// <param name="billid">计划单号</param>
        /// <param name="sort">客户数量</param>
        /// <returns></returns>
        public override DataTable GetEmBaiCusPlanById(string billid, ref int sort, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from  BSMI_CALLPLANNING_CUSTOMERLINE where BILLID= '" + EscapeSql(billid) + "'");

            DataTable dt = DbHelperSQL.Query(DbHelperSQL.GetContext(DBName), strSql.ToString()).Tables[0];

            //获取排序
            sort = dt.Rows.Count;

            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append("select * from  BSMI_CALLPLANNING_CUSTOMERLINE where STATUS = '1' and BILLID= '" + EscapeSql(billid) + "'");

            // Replaces the table, so only active STATUS '1' lines are returned.
            dt = DbHelperSQL.Query(DbHelperSQL.GetContext(DBName), strSql1.ToString()).Tables[0];


            return dt;

        }

        #endregion

        #region 获取岗位下客户
        /// <summary>
        /// 获取岗位下客户
        /// </summary>
        /// <param name="lode">岗位</param>
        /// <param name="billid">计划单号</param>
        /// <returns></returns>
        public override DataTable GetCustomersdByloginid(string lode, string billid, string DBName)
        {
            // Calls the stored procedure with the load and bill ids and a fixed third argument.
            string strSql = "exec SP_BSMI_CHOOSECUSTOMER '" + EscapeSql(lode) + "','" + EscapeSql(billid) + "','1.01.02.03'";

            return DbHelperSQL.Query(DbHelperSQL.GetContext(DBName), strSql).Tables[0];
        }
        #endregion

        #region 生成唯一GUID编号
        public override string GenerateId()
        {
            // Multiplies each GUID byte plus one into i, so a zero byte does not zero the product.
            // It then subtracts the current tick count and formats the result as lowercase hex.
            long i = 1;
            byte[] buffer = Guid.NewGuid().ToByteArray();
            for (int j = 0; j < buffer.Length; j++)
                i *= (buffer[j] + 1);
            return string.Format("{0:x}", i - DateTime.Now.Ticks);
        }
        #endregion


        /// <summary>
        /// 获取岗位下客户
        /// </summary>
        /// <param name="lode">岗位条件</param>
        /// <returns></returns>
        public override DataTable GetLodeCusList(string lode, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from BSMI_RKBASE_ARCHIVES  ");
            // Returns every archive column for customers of the load, including those already on
            // plan lines.
            strSql.Append("where CUSTOMERLOADID = '" + EscapeSql(lode) + "' ");
            return DbHelperSQL.Query(DbHelperSQL.GetContext(DBName), strSql.ToString()).Tables[0];
        }
    }
}
