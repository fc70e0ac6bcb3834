/*
 * Builds and runs raw SQL Server text for visit statistics, schedules ("call planning"), the
 * employees who can be picked as recipients, and per-login visibility rights, against the database
 * that ConnectionStringList resolves from DBName. Every string value from a caller is passed
 * through SqlValue before it is placed inside quotes in the SQL text. Each paged method first runs
 * a count(1) query into the ref count, then a second query that numbers rows with row_number() and
 * keeps one window, where page is a row offset rather than a page number. Schedules are
 * soft-deleted by DelCallPlanning setting taskstatus to '4', and GetAllCallPlanningList leaves
 * those rows out.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;


namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 98 版本
    /// </summary>
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 转义 SQL 字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns></returns>
        private static string SqlValue(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, so O'Neil
            // becomes O''Neil. A null input stays null, and C# concatenation and string.Format
            // then insert it as an empty string, which gives ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 拜访量统计
        /// </summary>
        /// <param name="page">开始位置</param>
        /// <param name="pagesize">显示条数</param>
        /// <param name="count">总共条数</param>
        /// <param name="state">类型</param>
        /// <param name="billid">业务员</param>
        /// <param name="DBName">数据库</param>
        /// <returns></returns>
        public override DataTable GetVisitDetailList(int page, int pagesize, ref int count, string state, string billid, string DBName)
        {
            //拜访量统计
            string strsql = string.Empty;
            // Each branch below sets both queries. The count uses strsql and is written into the
            // ref count, and the page of rows uses strsql_1.
            string strsql_1 = string.Empty;
            // state must not be null because Equals is called on it. Any value other than "3", "4"
            // or "5" falls through to the idpath branch.
            if (state.Equals("3"))
            {
                // Style 120 gives 'yyyy-mm-dd', so this count matches rows whose first ten
                // tasktime characters equal today. The page query on the next line compares a
                // 'yyyy-mm' prefix instead, so it returns rows for the whole current month. Both
                // queries match billid exactly.
                strsql = "select count(1) from tv_business_tasklist_bs where left(tasktime,10) = convert(char(10),getdate(),120) and billid='" + SqlValue(billid) + "'";
                // The paging keeps rows with rowid above page and takes the first pagesize of
                // them. With page=20 and pagesize=10 that is rows 21 to 30 in descending tasktime
                // order.
                strsql_1 = string.Format("select top {0} * from (select row_number() over(order by tasktime desc) as rowid,* from tv_business_tasklist_bs where left(tasktime,7) = convert(char(7),getdate(),120) and billid='{1}') t where rowid > {2}", pagesize, SqlValue(billid), page);
            }
            else if (state.Equals("4"))
            {
                // Counts employee rows whose jurmonth equals the current month in style 112
                // 'yyyymm' form. billid here is matched against idpath with like, so the caller
                // can pass wildcards.
                strsql = "SELECT count(1) FROM dbo.tv_t_employee WHERE jurmonth=convert(varchar(6),getdate(), 112) and idpath like '" + SqlValue(billid) + "'";
                // zt=0 is shown as 在职 (employed) and any other value as 离职 (left). Rows are
                // numbered by billid, not by time.
                strsql_1 = string.Format("select top {0} * from (SELECT row_number() over(order by billid) as rowid,billid,(case when zt=0 then '在职' else '离职' end) as zt FROM dbo.tv_t_employee WHERE jurmonth=convert(varchar(6),getdate(), 112) and idpath like '{1}') t where rowid > {2}", pagesize, SqlValue(billid), page);

            }
            else if (state.Equals("5"))
            {
                // This branch is the same as "3" except that billid is matched with like, so a
                // pattern can select several salespeople.
                strsql = "select count(1) from tv_business_tasklist_bs where left(tasktime,10) = convert(char(10),getdate(),120) and billid like '" + SqlValue(billid) + "'";
                strsql_1 = string.Format("select top {0} * from (select row_number() over(order by tasktime desc) as rowid,* from tv_business_tasklist_bs where left(tasktime,7) = convert(char(7),getdate(),120) and billid like '{1}') t where rowid > {2}", pagesize, SqlValue(billid), page);

            }
            else
            {
                // For the default branch, the value passed as billid is matched against the idpath
                // column.
                strsql = string.Format("select count(1) from tv_business_tasklist_bs where left(tasktime,10) = convert(char(10),getdate(),120) and idpath like '{0}'", SqlValue(billid));
                strsql_1 = string.Format("select top {0} * from (select row_number() over(order by tasktime desc) as rowid,* from tv_business_tasklist_bs where left(tasktime,7) = convert(char(7),getdate(),120) and idpath like '{1}') t where rowid > {2}", pagesize, SqlValue(billid), page);

            }
            // The direct (int) cast needs ExecuteScalar to return a boxed int, which count(1)
            // returns on SQL Server.
            count = (int)DbHelperSQL.ExecuteScalar(ConnectionStringList.GetConnectionString(DBName), strsql);
            return DbHelperSQL.Query(ConnectionStringList.GetConnectionString(DBName), strsql_1).Tables[0];
        }

        /// <summary>
        /// 保存团队日程
        /// </summary>
        /// <param name="billid">操作人</param>
        /// <param name="strdate">开始时间</param>
        /// <param name="enddate">结束时间</param>
        /// <param name="etypeid">负责人</param>
        /// <param name="LoginId">登录人</param>
        /// <param name="DBName">数据库</param>
        /// <returns></returns>
        public override int SaveCallPlanning(string billid, string strdate, string enddate, string etypeid, string LoginId, string DBName)
        {
            // If etypeid has no employee row, idpath stays empty and '' is stored in the log.
            string idpath = string.Empty;
            string strsql = "select idpath from tv_t_employee where billid='" + SqlValue(etypeid) + "' ";
            DataTable id_dt = DbHelperSQL.Query(ConnectionStringList.GetConnectionString(DBName), strsql).Tables[0];
            if (id_dt.Rows.Count > 0)
            {
                idpath = id_dt.Rows[0]["idpath"].ToString();

            }
            // Convert.ToDateTime throws if either string cannot be parsed, and it does so before
            // anything is inserted.
            DateTime DT1 = Convert.ToDateTime(strdate);
            DateTime DT2 = Convert.ToDateTime(enddate);
            TimeSpan T = DT2 - DT1;
            // TimeSpan.Days counts only whole days, and the +1 makes the count inclusive. A start
            // at midnight and an end at midnight two days later gives 2+1=3. Nine o'clock to eight
            // o'clock the next day gives 0+1=1.
            int intday = T.Days + 1;
            string[] strArray = new string[15];
            // The pieces map in order to the columns: principal=etypeid, idpath, tasktime=strdate,
            // endtime=enddate, dayth=intday, principal1=LoginId, taskstatus='1', dotime=getdate(),
            // vrid=newid(), billid. dayth is the only value written without quotes.
            strArray[0] = @"insert into tv_business_log(billdate,principal,idpath,tasktime,endtime,dayth,principal1,taskstatus,dotime,vrid,billid)values(
getdate(),'";
            strArray[1] = SqlValue(etypeid);
            strArray[2] = "','";
            strArray[3] = SqlValue(idpath);
            strArray[4] = "','";
            strArray[5] = SqlValue(strdate);
            strArray[6] = "','";
            strArray[7] = SqlValue(enddate);
            strArray[8] = "',";
            // intday is numeric and is written bare, so the closing quote of the previous slot and
            // the opening quote of the next slot are in the separators around it.
            strArray[9] = Convert.ToString(intday);
            strArray[10] = ",'";
            strArray[11] = SqlValue(LoginId);
            strArray[12] = "','1',getdate(),newid(),'";
            strArray[13] = SqlValue(billid);
            strArray[14] = "')";
            string strSql = string.Concat(strArray);
            return DbHelperSQL.ExecuteSql(ConnectionStringList.GetConnectionString(DBName), strSql);
        }

        /// <summary>
        /// 赠酒人员
        /// </summary>
        /// <param name="page">开始位置</param>
        /// <param name="pagesize">显示条数</param>
        /// <param name="count">总共条数</param>
        /// <param name="type">类型</param>
        /// <param name="DBName">数据库</param>
        /// <returns></returns>
        public override DataTable GetBelratorUser(int page, int pagesize, ref int count, string type, string DBName)
        {
            // When type is "4", the extra condition isposition='0' is appended. Any other type
            // adds nothing.
            string wendtion = string.Empty;
            if (type.Equals("4"))
            {
                wendtion = "and isposition='0'";
            }
            // Leaves out employees in the three named org units and anyone whose name contains any
            // of the four listed substrings. The select on the line below repeats this filter, so
            // the two must be edited together or count will disagree with the rows returned.
            string strsql = string.Format(@"select count(1)  from tv_t_employee where zt = '0' and IsJob='0' and orguid not in(select orguid from tv_org where name = '蒸馏车间'  union select orguid from tv_org where name = '制曲车间'  union select orguid from tv_org where name = '质检部' ) 
and name not like'%测试%'  
and name not like'%临时%'  
and name not like'%客户%'  
and name not like'%经销商%' {0}", wendtion);
            count = (int)DbHelperSQL.ExecuteScalar(ConnectionStringList.GetConnectionString(DBName), strsql);
            StringBuilder strWhere = new StringBuilder();
            // rowid between page+1 and page+pagesize covers the same window as the top/rowid >
            // form used elsewhere. With page=0 and pagesize=15 it covers rows 1 to 15.
            strWhere.Append(string.Format(@"select * from (select row_number() over(order by billid) as rowid,billid,orguid,gh,name from tv_t_employee where zt = '0' and IsJob='0' and orguid not in(select orguid from tv_org where name = '蒸馏车间'  union select orguid from tv_org where name = '制曲车间'  union select orguid from tv_org where name = '质检部' ) 
and name not like'%测试%' 
and name not like'%临时%' 
and name not like'%客户%' 
and name not like'%经销商%' {0}) t where rowid between {1} and {2}", wendtion, page + 1, page + pagesize));
            DataSet ds = DbHelperSQL.Query(ConnectionStringList.GetConnectionString(DBName), strWhere.ToString());
            return ds.Tables[0];
        }

        /// <summary>
        /// 判断是否为领导
        /// </summary>
        /// <param name="page">开始位置</param>
        /// <param name="pagesize">显示条数</param>
        /// <param name="count">总共条数</param>
        /// <param name="loginid">登录Id</param>
        /// <param name="DBName">数据库</param>
        /// <returns></returns>
        public override DataTable GetData(int page, int pagesize, ref int count, string loginid, string DBName)
        {
            // The count covers every rights row for loginid. The page query below uses an inner
            // join to the employee table, so a rights row whose loginbillid has no employee row is
            // counted but never returned.
            string strsql = string.Format("select count(1) from tv_business_jurisdiction where loginid='{0}'", SqlValue(loginid));
            count = (int)DbHelperSQL.ExecuteScalar(ConnectionStringList.GetConnectionString(DBName), strsql);
            StringBuilder strWhere = new StringBuilder();
            strWhere.Append(string.Format(@"SELECT * FROM (SELECT row_number() over(order by t1.loginbillid) as rowid,t1.*,t2.gh,t2.name FROM tv_business_jurisdiction t1
            INNER JOIN tv_t_employee t2 ON t1.loginbillid=t2.billid
            WHERE t1.loginid='{0}') t WHERE rowid between {1} and {2}", SqlValue(loginid), page + 1, page + pagesize));

            DataSet ds = DbHelperSQL.Query(ConnectionStringList.GetConnectionString(DBName), strWhere.ToString());
            return ds.Tables[0];
        }

        /// <summary>
        /// 查询权限可见人
        /// </summary>
        /// <param name="loginid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetNotInRights(string loginid, string DBName)
        {
            // Returns all active (zt='0') employees listed as visible to loginid in
            // tv_business_jurisdiction. This query is not paged.
            string strsql = string.Format("select * from tv_t_employee where zt='0' and billid in(select loginbillid from tv_business_jurisdiction where loginid='{0}')", SqlValue(loginid));
            return DbHelperSQL.Query(ConnectionStringList.GetConnectionString(DBName), strsql).Tables[0];
        }

        /// <summary>
        /// 保存权限
        /// </summary>
        /// <param name="loginid"></param>
        /// <param name="sqlstr"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int UpdateJurisdiction(string loginid, string sqlstr, string DBName)
        {
            // sqlstr is executed as given, so the caller is responsible for building and quoting
            // the whole statement.
            return DbHelperSQL.ExecuteSql(ConnectionStringList.GetConnectionString(DBName), sqlstr);
        }

        /// <summary>
        /// 删除部门权限
        /// </summary>
        /// <param name="num"></param>
        /// <param name="rightid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int DelJurisdiction(string num, string rightid, string DBName)
        {
            // rightid is a comma-separated list. Each item is trimmed of spaces and of surrounding
            // single quotes, escaped, and quoted again, so "a, 'b'" becomes 'a','b'. An empty
            // rightid gives in(''), and a null rightid throws on Split.
            StringBuilder strsql = new StringBuilder();
            // Removes rights rows whose employee belongs to an org unit that tv_base_right_r maps
            // to one of the given rightids, keeping rows for the employee whose gh equals num. The
            // inner join on t.orguid drops any rights row that has no matching employee.
            strsql.Append(string.Concat(new string[] { @"delete tv_business_jurisdiction from tv_business_jurisdiction a
            left join tv_t_employee t on a.loginbillid=t.billid
            inner join tv_base_right_r r on t.orguid=r.subuid
            where r.rightid in(", string.Join(",", rightid.Split(',').Select(x => "'" + SqlValue(x.Trim().Trim('\'')) + "'")), ") and t.gh <> '", SqlValue(num), "';" }));
            return DbHelperSQL.ExecuteSql(ConnectionStringList.GetConnectionString(DBName), strsql.ToString());
        }
        /// <summary>
        /// 查询日程列表
        /// </summary>
        /// <param name="page">开始位置</param>
        /// <param name="pagesize">显示条数</param>
        /// <param name="count">总共条数</param>
        /// <param name="loginid">登录ID</param>
        /// <param name="date">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <param name="DBName">数据库</param>
        /// <returns></returns>
        public override DataTable GetCallPlanningList(int page, int pagesize, ref int count, string loginid, string date, string endDate, string DBName)
        {
            StringBuilder strWhere = new StringBuilder();
            // Each filter is added only when StrHelp.IsObjectNull converts to 0 for that argument.
            // Each filter starts with "and" so that it can follow WHERE 1=1.
            if (Convert.ToInt32(StrHelp.IsObjectNull(loginid)) == 0)
            {
                strWhere.Append("and dot.billid like '" + SqlValue(loginid) + "' ");
            }
            if (Convert.ToInt32(StrHelp.IsObjectNull(date)) == 0)
            {
                // tasktime is compared as text on its first ten characters, so the date bounds are
                // inclusive and depend on both sides using the same 'yyyy-mm-dd' layout.
                strWhere.Append("and left(dot.tasktime,10) >= '" + SqlValue(date) + "' ");
            }
            if (Convert.ToInt32(StrHelp.IsObjectNull(endDate)) == 0)
            {
                strWhere.Append("and left(dot.tasktime,10) <= '" + SqlValue(endDate) + "' ");
            }
            // The count and the page query share the same joins and strWhere. A task that has no
            // matching row in any of the three joined tables is left out of both.
            string sql = string.Format(@"SELECT count(1) FROM tv_business_tasklist dot
            INNER JOIN tv_t_etypes bt ON dot.principal=bt.billid
            INNER JOIN tv_t_employee bu ON dot.principal1=bu.billid
            INNER JOIN tv_t_businesstype ty ON dot.principal2=ty.billid
            WHERE 1=1 {0}", strWhere);
            count = (int)DbHelperSQL.ExecuteScalar(ConnectionStringList.GetConnectionString(DBName), sql);
            StringBuilder strWherePlay = new StringBuilder();
            // The result adds the type name, employee name, department columns Bm to bm6, and
            // bt.wtel under the name utel to every task column, ordered by newest tasktime first.
            strWherePlay.Append(string.Format(@"SELECT * FROM (SELECT row_number() over(order by dot.tasktime desc) as rowid,dot.*,bt.etypename,bu.name as uname,ty.typename,bt.Account,bu.Bm,
            bu.Bm1,bu.Bm2,bu.Bm3,bu.Bm4,bu.Bm5,bu.bm6,bt.wtel as utel 
            FROM tv_business_tasklist dot
            INNER JOIN tv_t_etypes bt ON dot.principal=bt.billid
            INNER JOIN tv_t_employee bu ON dot.principal1=bu.billid
            INNER JOIN tv_t_businesstype ty ON dot.principal2=ty.billid
            WHERE 1=1 {0}) t WHERE rowid between {1} and {2}", strWhere, page + 1, page + pagesize));
            DataSet ds = DbHelperSQL.Query(ConnectionStringList.GetConnectionString(DBName), strWherePlay.ToString());
            return ds.Tables[0];
        }

        /// <summary>
        /// 获取所有的日程
        /// </summary>
        /// <param name="DBName">数据库</param>
        /// <returns></returns>
        public override DataTable GetAllCallPlanningList(string DBName)
        {
            StringBuilder strWherePlay = new StringBuilder();
            // Returns every task except those that DelCallPlanning marked with taskstatus 4. The
            // query is not paged, and the whole result is loaded in a single DataSet.
            strWherePlay.Append(@"SELECT  dot.tasktime,dot.endtime,bt.date2,bt.etypename,bu.name as uname,ty.typename,dot.taskcontent,dot.remark,bt.wtel,dot.billid,bt.Account
            FROM tv_business_tasklist dot
            INNER JOIN tv_t_etypes bt ON dot.principal=bt.billid
            INNER JOIN tv_t_employee bu ON dot.principal1=bu.billid
            INNER JOIN tv_t_businesstype ty ON dot.principal2=ty.billid where dot.taskstatus<>4");
            DataSet ds = DbHelperSQL.Query(ConnectionStringList.GetConnectionString(DBName), strWherePlay.ToString());
            return ds.Tables[0];
        }

        /// <summary>
        /// 删除日程
        /// </summary>
        /// <param name="billid">ID</param>
        /// <param name="DBName">数据库</param>
        /// <returns></returns>
        public override int DelCallPlanning(string billid, string DBName)
        {
            StringBuilder strsql = new StringBuilder();
            // Both updates go in one batch, so the task and its log rows are marked '4' together,
            // and the rows stay in the tables. Because billid is matched with like, a value
            // containing % or _ can mark several schedules.
            strsql.Append("update tv_business_tasklist set taskstatus='4' where billid like '" + SqlValue(billid) + "' ");
            strsql.Append("update tv_business_log set taskstatus='4' where billid like '" + SqlValue(billid) + "' ");
            return DbHelperSQL.ExecuteSql(ConnectionStringList.GetConnectionString(DBName), strsql.ToString());
        }

        /// <summary>
        /// 显示指定页的任务详细
        /// </summary>
        /// <param name="page">开始位置</param>
        /// <param name="pagesize">显示条数</param>
        /// <param name="count">总共条数</param>
        /// <param name="billid">日程ID</param>
        /// <param name="DBName">数据库</param>
        /// <returns></returns>
        public override DataTable GetCallPlanningDetailList(int page, int pagesize, ref int count, string billid, string DBName)
        {
            // Counts the detail rows that belong to the task id passed as billid.
            string strsql = string.Format("select count(1) from tv_business_taskdetail where taskid='{0}'", SqlValue(billid));
            count = (int)DbHelperSQL.ExecuteScalar(ConnectionStringList.GetConnectionString(DBName), strsql);
            StringBuilder strWhere = new StringBuilder();
            // Each row keeps a unique rowid, so DISTINCT cannot merge rows here. The window is the
            // pagesize rows after offset page, in createtime order.
            strWhere.Append(string.Format("select DISTINCT top {0} * from (select row_number() over(order by createtime) as rowid,* from tv_business_taskdetail where taskid='{1}') t where rowid > {2} order by createtime ", pagesize, SqlValue(billid), page));
            DataSet ds = DbHelperSQL.Query(ConnectionStringList.GetConnectionString(DBName), strWhere.ToString());
            return ds.Tables[0];
        }
    }
}
