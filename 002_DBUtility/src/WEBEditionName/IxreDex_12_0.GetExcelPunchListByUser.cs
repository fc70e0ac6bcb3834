/*
 * Builds SQL text with string formatting, runs it through the helper that CommonHelp.GetDbHelp
 * returns for DBName, and hands back DataTables, counts or flags. The punch-list export puts four
 * filter fragments into one ROW_NUMBER query that keeps only the latest check per design and item
 * number. The fragments are a filter for each union branch, a user-team restriction, and a list of
 * excluded work days that GETdAY supplies. The other methods read check-in image URLs, page, count
 * and delete SysHTTPBill rows, and copy matching bills under a new BillNID. String inputs placed
 * inside quotes pass through SqlText first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Model;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 专用版本
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 以员工为单位到处Punch List(备注表)数据
        /// </summary>
        /// <param name="aLoginID">登录账号</param>
        /// <param name="aEndDate">结束日期</param>
        /// <param name="aType">数据类型</param>
        /// <param name="aStrDate">开始日期</param>
        /// <returns></returns>
        public override DataTable GetExcelPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, string order, string teamid, string DBName)
        {

            // syncDate only picks the month whose work days are excluded in the type "0" branch,
            // and it falls back to today when no start date is given.
            string syncDate;
            if (!string.IsNullOrEmpty(aStrDate))
            {
                syncDate = aStrDate;
            }
            else
            {
                DateTime time = System.DateTime.Now;
                syncDate = time.ToShortDateString();
            }


            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // text it cannot read; fromTimeDate is the yyyyMMdd form whose first six characters
            // give the month.
            DateTime _times = Convert.ToDateTime(syncDate);
            string fromTimeDate = _times.ToString("yyyyMMdd");

            string sql = "";
            StringBuilder strSql = new StringBuilder("");
            // strSql fills slot {2}, the WHERE on the unioned rows; with a login, a row is kept
            // when its team is the user's SysUserTeam team or one of the active SysTestUserTeam
            // teams.
            if (string.IsNullOrEmpty(aLoginID))//登录账号是否为空判断用户所在的工种和班组
            {
                strSql.Append(" where 1=1");
            }
            else
            {
                strSql.AppendFormat(" where (a.Teamid = (SELECT teamid FROM dbo.SysUserTeam WHERE  USERID = (SELECT AutoID FROM dbo.sysuser WHERE IsUsed=1 and LoginID = '{0}'))" +
                                        " OR a.Teamid IN(SELECT teamid FROM dbo.SysTestUserTeam WHERE userid IN (SELECT autoID FROM dbo.sysuser WHERE LoginID ='{0}') and IsUsed = 1))", SqlText(aLoginID));
            }

            StringBuilder where = new StringBuilder();
            StringBuilder wherePunchListTask = new StringBuilder();
            // Type "0" filters by the month of the start date and removes work days; type "1"
            // filters by team and date range; any other value adds only the user-team clause.
            if (aType == "0")
            {
                DataTable dayTable;
                // Convert.ToInt32 of a bool gives 0 for false, so this runs only when aStrDate has
                // a value.
                if (Convert.ToInt32(string.IsNullOrEmpty(aStrDate)) == 0)
                {
                    strSql.Append(" and a.CheckResultID is not null");
                    // The start date must split on '-' with the year first and the month second;
                    // other formats throw when indexing or converting.
                    string[] dateParts = aStrDate.Split('-');
                    int year = Convert.ToInt32(dateParts[0]);
                    int month = Convert.ToInt32(dateParts[1]);
                    where.AppendFormat(" and datepart(yyyy,a.lastUpdateDate)={0} and datepart(mm,a.lastUpdateDate)={1}", year, month);
                    // The {1:00} format pads the month, so month 3 becomes "03"; this is compared
                    // with the first six characters of CheckDate after its dashes are removed.
                    wherePunchListTask.AppendFormat(" and left(replace(a.CheckDate,'-',''),6)='{0}{1:00}'", year, month);
                }

                // Starting with " and 1=1" lets each excluded day be appended with its own " and".
                sql = " and 1=1";
                // GETdAY gets an empty TYPE, so it selects only hours, count and WorkDay, and the
                // month condition keeps EmpTimeLog1 rows whose WorkDay has the same yyyyMM prefix.
                dayTable = GETdAY("", string.Format(" and left(replace(WorkDay,'-',''),6)='{0}'", fromTimeDate.Substring(0, 6)), DBName);
                if (dayTable.Rows.Count > 0)
                {
                    for (int i = 0; i < dayTable.Rows.Count; i++)
                    {
                        // Each WorkDay returned adds a "not equal" test against the derived
                        // table's CheckDate, the column that already has dashes and colons
                        // removed.
                        sql = string.Concat(sql, " and a.CheckDate<>'", SqlText(dayTable.Rows[i]["WorkDay"].ToString()), "'");
                    }
                }
            }
            else if (aType == "1")
            {
                // The team filter goes into both branch fragments so that both halves of the union
                // are narrowed alike.
                if (Convert.ToInt32(string.IsNullOrEmpty(teamid)) == 0)
                {
                    where.AppendFormat(" and A.TeamID ='{0}'", SqlText(teamid));
                    wherePunchListTask.AppendFormat(" and A.TeamID ='{0}'", SqlText(teamid));
                }

                // With both dates, BETWEEN includes both ends; with only a start date, rows must
                // match it exactly; an end date given alone is ignored.
                if (Convert.ToInt32(string.IsNullOrEmpty(aStrDate)) == 0 && Convert.ToInt32(string.IsNullOrEmpty(aEndDate)) == 0)
                {
                    where.AppendFormat(" and A.LastUpdateDate between '{0}' and '{1}'", SqlText(aStrDate), SqlText(aEndDate));
                    wherePunchListTask.AppendFormat(" and A.LastUpdateDate between '{0}' and '{1}'", SqlText(aStrDate), SqlText(aEndDate));
                }
                else if (Convert.ToInt32(string.IsNullOrEmpty(aStrDate)) == 0)
                {
                    where.AppendFormat(" and A.LastUpdateDate = '{0}'", SqlText(aStrDate));
                    wherePunchListTask.AppendFormat(" and A.LastUpdateDate = '{0}'", SqlText(aStrDate));
                }
            }

            // The first branch takes active level 0/1 tasks with a check date longer than five
            // characters; the second takes tasks with an active type '4' operation record. UNION
            // drops duplicate rows, and ChongHao='1' keeps the newest CheckDate per
            // PlanDesignNumber and ItemNumber.
            string sqlTemplate = "select * from(select ROW_NUMBER() OVER(PARTITION BY a.PlanDesignNumber,a.ItemNumber order by a.CheckDate desc) ChongHao,a.* from(" +
                                 "select b.LoginID,b.Name,a.Teamid,a.ProjectID,a.AreaId,isnull(replace(replace(a.CheckDate,':',''),'-',''),'') CheckDate,a.CheckResult,a.CheckResultID,a.ItemNumber,a.PlanDesignNumber,a.UserScore,a.BackReason,a.PunchListTaskID from PunchListTask a WITH(NOLOCK)" +
                                 " inner join sysuser b on a.CheckManId=b.autoID and b.IsUsed=1 where (a.Punchlevel='0' or a.Punchlevel='1') and a.isused=1 and len(isnull(a.checkdate,''))>5{0} union " +
                                 "select b.LoginID,b.Name,a.Teamid,a.ProjectID,a.AreaId,isnull(replace(replace(a.CheckDate,':',''),'-',''),'') CheckDate,a.CheckResult,a.CheckResultID,a.ItemNumber,a.PlanDesignNumber,a.UserScore,a.BackReason,a.PunchListTaskID from PunchListTask a WITH(NOLOCK)" +
                                 " inner join sysuser b on a.CheckManId=b.autoID and b.IsUsed=1 left join dbo.PunchListTaskOperationRecord c on a.PunchListTaskID = c.PunchListTaskID and c.isused = 1 and c.OperateType = '4' where (a.Punchlevel='0' or a.Punchlevel='1') and a.isused=1 and c.PunchListTaskID is not null{1}" +
                                 ")a{2}{3})t where ChongHao='1' order by LoginID,Teamid,ProjectID,AreaId,PunchListTaskID,CheckDate";

            // The array order must match the placeholders: {0} and {1} for the two branches, then
            // {2} and {3} for the outer WHERE.
            object[] parm = new object[4];
            parm[0] = where;
            parm[1] = wherePunchListTask;
            parm[2] = strSql;
            parm[3] = sql;

            // string.Format calls ToString on the StringBuilders, so their current text is what
            // goes into the query.
            string SQLStringNew = string.Format(sqlTemplate, parm);
            DataTable hotfileDt = DBUtility.CommonLogin.CommonHelp.GetDbHelp(DBName).ExecuteDataSet(SQLStringNew).Tables[0];

            return hotfileDt;

        }

        /// <summary>
        /// 导入的的工时日志
        /// </summary>
        /// <param name="TYPE">检索类型</param>
        /// <param name="month">月份值</param>
        public DataTable GETdAY(string TYPE, string month, string DBName)
        {
            // The query is put together from five pieces, so TYPE must begin with a comma to add
            // columns and month must begin with " and" to add a condition.
            DbHelperSQL dbHelpmpsps = DBUtility.CommonLogin.CommonHelp.GetDbHelp(DBName);

            string[] sql = new string[5];
            sql[0] = @" SELECT WAGEORHOUR hours,[count] ";
            sql[1] = TYPE;
            sql[2] = ", WorkDay from EmpTimeLog1 where  1=1";
            sql[3] = month;
            // Grouping on every selected column returns each distinct hours/count/day combination
            // once.
            sql[4] = " group by WAGEORHOUR,[count], WorkDay ;";

            DataTable dt = dbHelpmpsps.ExecuteDataSet(
            string.Concat(sql)).Tables[0];

            return dt;
        }

        /// <summary>
        ///  获取考勤图片路径
        /// </summary>
        /// <param name="loginID">登陆账号</param>
        /// <param name="aQDate">日期</param>
        /// <param name="timeID">时间</param>
        /// <param name="aFlag">0-出勤 1-退场</param>
        /// <returns></returns>
        public override DataTable GetInOutImg(string loginID, string aQDate, string timeID, string aFlag, string DBName)
        {
            string sql = @"SELECT url FROM [SysWorkerInTime] where loginID ='{0}' and EmpFlagType = '{1}' and InTimeDate ='{2}' and toworktime = '{3}'";
            object[] objSql = new object[4];
            objSql[0] = SqlText(loginID);//登录账号
            objSql[1] = SqlText(aFlag);//标志位 0-出勤 1-退场
            objSql[2] = SqlText(aQDate);//日期
            objSql[3] = SqlText(timeID);//时间的ID
            // All four conditions must match exactly, so a row is found only for that login, flag,
            // date and time ID together.
            string fullSql = string.Format(sql, objSql);
            DataTable dtHttp = DBUtility.CommonLogin.CommonHelp.GetDbHelp(DBName).ExecuteDataSet(fullSql).Tables[0];

            return dtHttp;
        }


        /// <summary>
        /// 生成ID唯一值
        /// </summary>
        /// <returns></returns>
        public string CreateNewID()
        {
            // The product of (byte+1) over the 16 GUID bytes grows past Int64 and, in C#'s default
            // unchecked context, wraps; subtracting DateTime.Now.Ticks can give a negative number.
            Int64 hashRes = 1L;
            byte[] bytes = System.Guid.NewGuid().ToByteArray();
            for (int i = 0; i < bytes.Length; i++)
            {
                byte b = bytes[i];
                hashRes = hashRes * (b + 1);
            }
            return string.Format("{0}", hashRes - DateTime.Now.Ticks);
        }

        /// <summary>
        /// 删除http路径
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public override bool delHttpBill(string billid, string DBName)
        {
            string fullSql = string.Format("delete from SysHTTPBill where BillNID='{0}'", SqlText(billid));
            // Returns true when at least one row with that BillNID was deleted.
            return DBUtility.CommonLogin.CommonHelp.GetDbHelp(DBName).ExecuteNonQuery(fullSql) > 0;
        }
        /// <summary>
        /// 获取执行的http
        /// </summary>
        /// <returns></returns>
        public override DataTable GetHttpBillindex(string btypeid, string date, string endate, string name, int pageSize, int page, ref int count, string DBName)
        {
            string sqlWheref = string.Empty;
            // Each filter is added only when its input is non-empty; the date range needs both
            // ends.
            if (Convert.ToInt32(string.IsNullOrEmpty(btypeid)) == 0)
            {
                sqlWheref = sqlWheref + string.Format(" and btypeid='{0}'", SqlText(btypeid));
            }
            if (Convert.ToInt32(string.IsNullOrEmpty(date)) == 0 && Convert.ToInt32(string.IsNullOrEmpty(endate)) == 0)
            {
                sqlWheref = sqlWheref + string.Format(" and BillDate Between '{0}' and '{1}'", SqlText(date), SqlText(endate));
            }
            if (Convert.ToInt32(string.IsNullOrEmpty(name)) == 0)
            {
                sqlWheref = string.Concat(sqlWheref, " and url Like '%", SqlText(name), "%'");
            }
            // Pages are 1-based: pageSize 20 and page 3 give RowNo 41 through 60, newest BillNID
            // first; typename is always an empty column.
            string strSql = string.Format("select * from(select ROW_NUMBER() OVER(order by BillNID desc) RowNo,BillNID,BillDate BillEndDate,url,body,'' typename from SysHTTPBill WITH(NOLOCK) where 1=1{2})t where RowNo between ({1}-1)*{0}+1 and {1}*{0}", pageSize, page, sqlWheref);
            string countSql = string.Format("SELECT COUNT(1) counttotal FROM SysHTTPBill where 1=1{0}", sqlWheref);
            // The count uses the same filters without paging, is returned through the ref
            // parameter, and relies on COUNT(1) coming back as an int.
            count = (int)DBUtility.CommonLogin.CommonHelp.GetDbHelp(DBName).ExecuteScalar(countSql);
            return DBUtility.CommonLogin.CommonHelp.GetDbHelp(DBName).ExecuteDataSet(strSql).Tables[0];
        }
        /// <summary>
        /// 二维http copy
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="billNid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool CopyHttpbill(string btypeid, string billNid, string DBName)
        {
            // Each comma-separated entry must contain '-', and the text before the first '-' is
            // used; an entry without '-' makes Substring throw ArgumentOutOfRangeException.
            string[] strbtype = btypeid.Split(',');
            string sqlWheref = string.Empty;
            for (int i = 0; i < strbtype.Length; i++)
            {
                string strSpring = strbtype[i].Substring(0, strbtype[i].IndexOf('-'));
                // An empty prefix adds BillType='1' instead of a value from the input.
                if (strSpring == "")//字符串为空判断，strng 为空时成立
                {
                    sqlWheref = sqlWheref + string.Format(" and BillType='{0}'", 1);
                }
                else if (i == 0)
                {
                    // The first entry uses " and", and later ones use " or", so "5-a,7-b" gives "
                    // and BillType='5' or BillType='7'".
                    sqlWheref = sqlWheref + string.Format(" and BillType='{0}'", SqlText(strSpring));
                }
                else
                {
                    sqlWheref = sqlWheref + string.Format(" or BillType='{0}'", SqlText(strSpring));
                }
            }
            string fullSqlBill = string.Format("Select BillNID,BillType,url,Body from SysHTTPBill where 1=1{0}", sqlWheref);
            DataTable dtBill = DBUtility.CommonLogin.CommonHelp.GetDbHelp(DBName).ExecuteDataSet(fullSqlBill).Tables[0];

            if (dtBill != null && dtBill.Rows.Count > 0)
            {
                foreach (DataRow dr in dtBill.Rows)
                {
                    // INSERT…SELECT copies the type, url and body of each matched source row, so
                    // every copy gets the same new BillNID, the current time and AppVersion().
                    string sql = @"insert into SysHTTPBill(BillNID,BillType,url,Body,BillDate,AppVersion)
                                    select '{0}',BillType,url,Body,'{2}','{3}' from SysHTTPBill where BillNID='{1}'";
                    object[] parms = new object[4];
                    parms[0] = SqlText(billNid);
                    parms[1] = SqlText(dr["BillNID"].ToString());
                    // DateTime.Now is turned into text by string.Format with the current culture's
                    // format.
                    parms[2] = DateTime.Now;
                    parms[3] = AppVersion();
                    string fullSql = string.Format(sql, parms);
                    int resKeyBody = DBUtility.CommonLogin.CommonHelp.GetDbHelp(DBName).ExecuteNonQuery(fullSql);
                }
                
            }
            // Returns true whatever the inserts did, including when no bill matched.
            return true;
        }

    }
}
