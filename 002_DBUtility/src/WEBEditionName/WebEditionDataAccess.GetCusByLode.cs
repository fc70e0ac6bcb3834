/*
 * Builds and runs SQL text for customer-line and simple call plan data through the database helper
 * chosen by DBName, returning the first result table or the helper's non-query result.
 * Caller-supplied values are passed through EscapeSqlLiteral before being placed inside quotes in
 * the SQL, except in SaveCustomerLine, which runs the statement it is given. GetCusByLode writes
 * as a side effect of a read: it may copy rows from tb_cust_lode into CUSTOMER_LINE before
 * querying them. Deletion is soft, with DelSimpleCallPlanning setting DataStatus to -100, and
 * several of the plan reads filter those rows out.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {

        #region 根据线路ID得到客户

        /// <summary>
        /// 根据线路ID得到客户
        /// </summary>
        /// <param name="strWhere">线路ID</param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetCusByLode(string strWhere, string DBName)
        {
            // First step: fetch the customer ids linked to the line in tb_cust_lode, which are the
            // source rows for CUSTOMER_LINE.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select CL_ID,CL_CUST_ID from tb_cust_lode");
            strSql.Append(" where  ");
            strSql.AppendFormat("CL_LODE='{0}'", EscapeSqlLiteral(strWhere));

            DataTable list2 = DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];

            if (list2.Rows.Count > 0)
            {
                StringBuilder strSql2 = new StringBuilder();
                // Only the first row's CL_ID is checked; when it is empty, every fetched row is
                // copied into CUSTOMER_LINE, otherwise nothing is inserted and the method goes
                // straight to the final query.
                if (string.IsNullOrEmpty(list2.Rows[0]["CL_ID"].ToString()))
                {
                    DataTable maxTable = DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteDataSet(" select max(CL_ID) from CUSTOMER_LINE").Tables[0];
                    // New ids start above the larger of 10000 and the current max CL_ID: a max of
                    // 10005 gives 10006, 10007 and so on, while an empty table or a null max gives
                    // 10001 onward.
                    int lodeid = 10000;
                    if (maxTable.Rows.Count > 0 && maxTable.Rows[0][0] != DBNull.Value)
                    {
                        lodeid = Math.Max(lodeid, Convert.ToInt32(maxTable.Rows[0][0]));
                    }
                    for (int c = 0; c < list2.Rows.Count; ++c)
                    {
                        ++lodeid;

                        // One INSERT ... SELECT per row, each with DataStatus 1, is appended to a
                        // single batch that is executed once after the loop.
                        string[] strArray2 = new string[7];
                        strArray2[0] = " INSERT CUSTOMER_LINE (CL_ID ,CL_CUST_ID,CL_LODE ,DataStatus) select ";
                        strArray2[1] = lodeid.ToString();
                        strArray2[2] = ",'";
                        strArray2[3] = EscapeSqlLiteral(list2.Rows[c]["CL_CUST_ID"].ToString());
                        strArray2[4] = "','";
                        strArray2[5] = EscapeSqlLiteral(strWhere);
                        strArray2[6] = "',1 ;";
                        strSql2.Append(string.Concat(strArray2));
                    }
                    DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteNonQuery(strSql2.ToString());
                }
            }
            // The result joins CUSTOMER_LINE to tb_server_task on CL_CUST_ID = TASK_ID, so links
            // whose customer id has no task row are left out, as are links marked deleted with
            // -100.
            StringBuilder _strSql = new StringBuilder();
            _strSql.Append(" select CL_ID,tsk.*,CL_LODE from CUSTOMER_LINE CL inner join tb_server_task tsk");
            _strSql.Append(" on CL.CL_CUST_ID=tsk.TASK_ID ");
            _strSql.AppendFormat(" where CL.CL_LODE='{0}'", EscapeSqlLiteral(strWhere));
            _strSql.Append(" and CL.DataStatus<>-100");
            return DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteDataSet(_strSql.ToString()).Tables[0];
        }
        #endregion 根据线路ID得到客户

        #region 执行sql语句

        /// <summary>
        /// 执行sql语句
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int SaveCustomerLine(string sql, string DBName)
        {
            // Runs the given SQL as-is; nothing here escapes or changes it, so the caller owns the
            // full statement text.
            return DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteNonQuery(sql);
        }
        #endregion 执行sql语句

        #region 判断是否存在时间

        /// <summary>
        /// 判断是否存在时间
        /// </summary>
        /// <param name="etypeid"></param>
        /// <param name="date"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable IfExistDate(string etypeid, string date, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from simpleCallPlanning");
            strSql.Append(" where etypeid='" + EscapeSqlLiteral(etypeid) + "'");
            // The date argument is compared with sdate rendered as text in year-month-day form, so
            // it must use that same layout with two-digit month and day; any returned row means a
            // plan exists for that etypeid on that day.
            strSql.Append(" and to_char(sdate,'yyyy-MM-dd')='" + EscapeSqlLiteral(date) + "'");
            strSql.Append(" and DataStatus<>-100");
            return DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }
        #endregion 判断是否存在时间

        #region 根据计划编号得到计划

        /// <summary>
        /// 根据计划编号得到计划
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="sort"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetEmBaiCusPlanById(string billid, ref int sort, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select etypeid from simpleCallPlanning");
            strSql.AppendFormat(" where billid='{0}'", EscapeSqlLiteral(billid));
            DataTable dt = DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
            // sort receives the number of plan rows with this billid, including rows marked
            // deleted, since neither query filters on DataStatus.
            sort = dt.Rows.Count;
            StringBuilder strSql2 = new StringBuilder();
            strSql2.Append(" select sccplanid from simpleCallPlanning");
            strSql2.AppendFormat(" where billid='{0}'", EscapeSqlLiteral(billid));
            // The second query repeats the same filter but selects sccplanid; it replaces the
            // first table, so only this one reaches the caller.
            dt = DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteDataSet(strSql2.ToString()).Tables[0];
            return dt;
        }
        #endregion 根据计划编号得到计划

        #region 根据线路得到客户

        /// <summary>
        /// 根据线路得到客户
        /// </summary>
        /// <param name="lode"></param>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetCustomersdByloginid(string lode, string billid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from customer");
            // Customers must have an active link (DataStatus 1) to the line and must not already
            // appear as an active detail target of this plan, so the result is the line's
            // customers not yet in this plan's details.
            strSql.AppendFormat(" where CUST_ID IN(select CL_CUST_ID from CUSTOMER_LINE where CL_LODE='{0}' and DataStatus = 1)", EscapeSqlLiteral(lode));
            strSql.AppendFormat(" and CUST_ID not in(select targetid from simpleCallPlanDetailget where billid='{0}' and DataStatus=1 )", EscapeSqlLiteral(billid));
            strSql.Append(" and DataStatus=1");
            return DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }
        #endregion 根据线路得到客户

        #region 生成编号

        /// <summary>
        /// 生成编号
        /// </summary>
        /// <returns></returns>
        public override string GenerateId()
        {
            long i = 1;

            byte[] bytes = Guid.NewGuid().ToByteArray();

            foreach (byte b in bytes)
            {
                // Each byte is raised by one so that a zero byte cannot force the whole product to
                // zero.
                i *= (b + 1);
            }
            return string.Format(@"", i - DateTime.Now.Ticks);

        }
        #endregion 生成编号

        #region 根据线路得到客户集合

        /// <summary>
        /// 根据线路得到客户集合
        /// </summary>
        /// <param name="lode"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetLodeCusList(string lode, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from customer");
            // Unlike GetCustomersdByloginid, the link's DataStatus is not checked here, only the
            // customer's own DataStatus.
            strSql.Append(" where CUST_ID IN(select CL_CUST_ID from CUSTOMER_LINE where CL_LODE='" + EscapeSqlLiteral(lode) + "'");
            strSql.Append(") and DataStatus=1");
            return DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }
        #endregion 根据线路得到客户集合

        #region 得到计划列表

        /// <summary>
        /// 得到计划列表
        /// </summary>
        /// <param name="begindate"></param>
        /// <param name="enddate"></param>
        /// <param name="etypeid"></param>
        /// <param name="customerid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetSimpleCallPlanningList(string begindate, string enddate, string etypeid, string customerid, string DBName)
        {
            string swhere =  "";

            // Each filter is added only when its argument is non-blank after trimming, so an empty
            // string means no filter, and a null argument throws on Trim. For example, customerid
            // "abc" with the rest blank yields only the name LIKE '%abc%' clause.
            if (customerid.Trim().Length > 0)
            {
                // customerid is matched as a substring of the customer task's name, not as an id.
                swhere = " AND ph.TASK_PHARMACY_NAME_CN like '%" + EscapeSqlLiteral(customerid) + "%'";
            }
            if (etypeid.Trim().Length > 0)
            {
                swhere += " AND scp.etypeid='" + EscapeSqlLiteral(etypeid) + "'";
            }
            if (begindate.Trim().Length > 0)
            {
                // Dates are sent as quoted literals, so their comparison with sdate depends on the
                // database converting them.
                swhere += " AND scp.sdate>='" + EscapeSqlLiteral(begindate) + "'";
            }
            if (enddate.Trim().Length > 0)
            {
                swhere += " AND scp.sdate<='" + EscapeSqlLiteral(enddate) + "'";
            }

            // The WHERE repeats both join conditions, so plans without a matching reporter task
            // and customer task are dropped, as with inner joins. The reporter column is
            // re-aliased to the reporter's name, and the newest sdate comes first.
            string strSql = " select scp.*,rp.TASK_PHARMACY_NAME_CN AS reporter,ph.TASK_PHARMACY_NAME_CN AS varname from simpleCallPlanning scp left join tb_server_task rp on scp.reporter=rp.TASK_ID" +
              " left join tb_server_task ph on scp.customerid=ph.TASK_ID  where scp.reporter=rp.TASK_ID AND scp.customerid=ph.TASK_ID " + swhere + " and scp.DataStatus<>-100 ORDER BY sdate desc";
            return DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteDataSet(strSql).Tables[0];
        }
        #endregion 得到计划列表

        #region 得到简易计划列表

        /// <summary>
        /// 得到简易计划列表
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetSimpleCallPlannings(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns every plan, including soft-deleted ones, ordered by sdate with the newest
            // first.
            strSql.Append(" select * from simpleCallPlanning ORDER BY sdate desc");
            return DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }
        #endregion 得到简易计划列表

        #region 删除简易计划表

        /// <summary>
        /// 删除简易计划表
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int DelSimpleCallPlanning(string billid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" update simpleCallPlanning set");
            // Soft delete: the plan rows get DataStatus -100 and dirtyFlag 1, and the same batch
            // marks the plan's detail rows -100, so both tables are updated in one ExecuteNonQuery
            // call.
            strSql.AppendFormat(" DataStatus='-100'");
            strSql.AppendFormat(" ,dirtyFlag='1' where billid='{0}'", EscapeSqlLiteral(billid));
            strSql.AppendFormat(" update simpleCallPlanDetailget set DataStatus='-100' where billid='{0}'", EscapeSqlLiteral(billid));
            return DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteNonQuery(strSql.ToString());
        }
        #endregion 删除简易计划表

        #region 得到简易计划服务项目

        /// <summary>
        /// 得到简易计划服务项目
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetSimpleCallPlanningDetailList(string billid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from simpleCallPlanDetailget");
            strSql.AppendFormat(" where billid='{0}'", EscapeSqlLiteral(billid));
            // Detail rows soft-deleted by DelSimpleCallPlanning are excluded.
            strSql.Append(" and DataStatus<>-100");
            return DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }
        #endregion 得到简易计划服务项目

        #region  根据简易计划ID得到计划

        /// <summary>
        /// 根据简易计划ID得到计划
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetNewSimpleCallPlanningList(string billid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Same shape as GetSimpleCallPlanningList, but varname comes from the customer table
            // joined on CUST_ID. The joins stay outer here, so a plan is returned even without a
            // matching reporter or customer.
            strSql.Append(@" select scp.*,rp.TASK_PHARMACY_NAME_CN AS reporter,ph.TASK_PHARMACY_NAME_CN AS varname" +
            $" from simpleCallPlanning scp left join tb_server_task rp on scp.reporter=rp.TASK_ID" +
            $" left join customer ph on scp.customerid=ph.CUST_ID  where scp.billid='{EscapeSqlLiteral(billid)}'");
            strSql.Append(" and scp.DataStatus<>-100");
            return DBNameHelperCMBV.GetDBNameHelper(DBName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }
        #endregion  根据简易计划ID得到计划
    }
}
