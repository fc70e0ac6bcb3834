/*
 * Reads and writes customer visit lists, business (call) plans and permission rows for the
 * DraviDexV40 edition. Each method builds a SQL string, passes string arguments through
 * EscapeSqlLiteral before quoting them, and opens a connection with
 * SQLHelper.CreateSqliteDB(DBName) for each statement. Readers return the first table of the
 * result, and writers return ExecuteNonQuery's result. Paged readers first run a count query with
 * the same filter and store it in the ref count parameter, then run a second query for one page.
 * The paging argument is a zero-based page index in GetVisitDetailList but a row offset in the
 * other paged readers.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40:BaseWEBEditionName
    {
        /// <summary>
        /// 拜访明细报表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="state"></param>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetVisitDetailList(int page, int pagesize, ref int count, string state, string billid, string DBName)
        {
            // strsql is the total-count query and strQuery the page query; every branch gives both
            // the same filter so count matches what paging walks through.
            string strsql = "";
            string strQuery = "";
            // state picks the visitstate filter: "全部" keeps 0 and 1, "已拜访" keeps 0, "未拜访" keeps 1.
            // Any other value, including null, falls to the last branch with no visitstate filter.
            if (state == "全部")
            {
                // A customer counts only if valid is null or below 2 and its lxr equals the
                // etypeid of a mySalesMan row whose id is billid.
                strsql = "select count(num) from tbl_KH where (valid <2 or valid is null) and visitstate in(0,1) and exists (select 1 from mySalesMan s where tbl_kh.lxr=s.etypeid and s.id='" + EscapeSqlLiteral(billid) + "')";
                // Paging skips the first page*pagesize nums in num order, then takes the next
                // pagesize, so page is zero-based: page=2, pagesize=10 skips 20 rows and returns
                // rows 21 to 30. isvalid is '是' only when valid is 0; 1 and null both give '否'.
                strQuery = string.Format(@"SELECT top {0} tbl_kh.num ,khname,lxr,etypename,address,case valid when 0 THEN '是' ELSE '否' end as isvalid  FROM tbl_KH WHERE (valid <2 or valid is null) and visitstate in(0,1) and exists (select 1 from mySalesMan s where tbl_kh.lxr=s.etypeid and s.id='{1}') and num not in   
                        (select top ({2}*{0}) num from tbl_kh where visitstate in(0,1) and (valid <2 or valid is null) and exists (select 1 from mySalesMan s where tbl_kh.lxr=s.etypeid and s.id='{1}')  order by tbl_kh.num)order by tbl_kh.num", pagesize, EscapeSqlLiteral(billid), page);
            }
            else if (state == "已拜访")
            {
                strsql = "select count(num) from tbl_KH where (valid <2 or valid is null) and visitstate in(0) and exists (select 1 from mySalesMan s where tbl_kh.lxr=s.etypeid and s.id='" + EscapeSqlLiteral(billid) + "')";
                strQuery = string.Format(@"SELECT top {0} tbl_kh.num ,khname,lxr,etypename,address,case valid when 0 THEN '是' ELSE '否' end as isvalid FROM tbl_KH WHERE (valid <2 or valid is null) and visitstate in(0) and exists (select 1 from mySalesMan s where tbl_kh.lxr=s.etypeid and s.id='{1}') and num not in   
                        (select top ({2}*{0}) num from tbl_kh where visitstate in(0) and (valid <2 or valid is null) and exists (select 1 from mySalesMan s where tbl_kh.lxr=s.etypeid and s.id='{1}')  order by tbl_kh.num)order by tbl_kh.num", pagesize, EscapeSqlLiteral(billid), page);
            }
            else if (state == "未拜访")
            {
                strsql = "select count(num) from tbl_KH where (valid <2 or valid is null) and visitstate in(1) and exists (select 1 from mySalesMan s where tbl_kh.lxr=s.etypeid and s.id='" + EscapeSqlLiteral(billid) + "')";
                strQuery = string.Format(@"SELECT top {0} tbl_kh.num ,khname,lxr,etypename,address,case valid when 0 THEN '是' ELSE '否' end as isvalid  FROM tbl_KH WHERE (valid <2 or valid is null) and visitstate in(1) and exists (select 1 from mySalesMan s where tbl_kh.lxr=s.etypeid and s.id='{1}') and num not in   
                        (select top ({2}*{0}) num from tbl_kh where visitstate in(1) and (valid <2 or valid is null) and exists (select 1 from mySalesMan s where tbl_kh.lxr=s.etypeid and s.id='{1}')  order by tbl_kh.num)order by tbl_kh.num", pagesize, EscapeSqlLiteral(billid), page);
            }
            else
            {
                // Same customer and salesman filter as above, without any visitstate condition.
                strsql = string.Format(@"select count(num) from tbl_KH where (valid <2 or valid is null) and exists (select 1 from mySalesMan s where tbl_kh.lxr=s.etypeid and s.id='{0}')", EscapeSqlLiteral(billid));
                strQuery = string.Format(@"SELECT top {0} tbl_kh.num ,khname,lxr,etypename,address,case valid when 0 THEN '是' ELSE '否' end as isvalid FROM tbl_KH WHERE (valid <2 or valid is null) and exists (select 1 from mySalesMan s where tbl_kh.lxr=s.etypeid and s.id='{1}') and num not in   
                        (select top ({2}*{0}) num from tbl_kh where (valid <2 or valid is null) and exists (select 1 from mySalesMan s where tbl_kh.lxr=s.etypeid and s.id='{1}')  order by tbl_kh.num)order by tbl_kh.num", pagesize, EscapeSqlLiteral(billid), page);
            }
            // The count and page queries run on separate connections, so rows changed between them
            // can make count differ from the rows actually paged.
            count = (int)SQLHelper.GetSingle(SQLHelper.CreateSqliteDB(DBName), strsql);
            return SQLHelper._initDB_eacg(SQLHelper.CreateSqliteDB(DBName), strQuery).Tables[0];
        }

        /// <summary>
        /// 保存业务计划
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="strdate"></param>
        /// <param name="enddate"></param>
        /// <param name="etypeid"></param>
        /// <param name="LoginId"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int SaveCallPlanning(string billid, string strdate, string enddate, string etypeid, string LoginId, string DBName)
        {
            string etypeStr = string.Empty;
            // Looks up the salesman's display name; only mySalesMan rows with description=1
            // qualify.
            string sqlstr = "select etypename from mySalesMan where description=1 and id='" + EscapeSqlLiteral(etypeid) + "'";
            DataTable etypeDT = SQLHelper._initDB_eacg(SQLHelper.CreateSqliteDB(DBName), sqlstr).Tables[0];
            // With no matching row etypeStr stays empty and is still passed to the procedure as
            // @etype.
            if (etypeDT.Rows.Count > 0)
            {
                etypeStr = etypeDT.Rows[0]["etypename"].ToString();
            }
            // Both dates must parse with Convert.ToDateTime or the method throws before anything
            // is written.
            DateTime start = Convert.ToDateTime(strdate);
            DateTime end = Convert.ToDateTime(enddate);
            TimeSpan ss = end - start;
            // The day count is inclusive: start and end on the same day give 1, end three days
            // after start gives 4. TimeSpan.Days drops partial days, and an end before the start
            // gives zero or less.
            int day = ss.Days + 1;
            // All arguments, including the day count, are sent as quoted string literals to the
            // saveBusplan procedure.
            sqlstr = "exec saveBusplan @etypeid='" + EscapeSqlLiteral(etypeid) + "',@etype='" + EscapeSqlLiteral(etypeStr) + "',@strdate='" + EscapeSqlLiteral(strdate) + "',@enddate='" + EscapeSqlLiteral(enddate) + "',@dayquantity='" + day.ToString() + "',@LoginId='" + EscapeSqlLiteral(LoginId) + "',@billid='" + EscapeSqlLiteral(billid) + "'";
            return SQLHelper.CreateSqliteDB(DBName).ExecuteNonQuery(sqlstr);
        }

        /// <summary>
        /// 获取可拜访客户
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="type">状态</param>
        /// <returns></returns>
        public override DataTable GetBelratorUser(int page, int pagesize, ref int count, string type, string DBName)
        {
            string sqlstr = string.Empty;
            // Only "未拜访" narrows the list to visitstate=1; any other type returns every valid
            // customer.
            if (type == "未拜访")
            {
                sqlstr = "and visitstate=1";
            }
            string sql = string.Format(@"SELECT count(tbl_kh.num) FROM tbl_KH WHERE (valid <2 or valid is null) {0}", sqlstr);
            count = (int)SQLHelper.GetSingle(SQLHelper.CreateSqliteDB(DBName), sql);//共有数据

            StringBuilder strSql = new StringBuilder();
            // page here is a row offset, not a page index: page=20, pagesize=10 returns row
            // numbers 21 to 30. The num column returned is the row number, not tbl_KH.num, and
            // exvisitstate is '已拜访' only for visitstate 0.
            strSql.Append(string.Format(@"SELECT numb as num,khname,linkmen,tel, CASE visitstate WHEN 0 THEN '已拜访' ELSE '未拜访' END AS exvisitstate FROM 
                        ( SELECT row_number() over (order by tbl_KH.num) numb,tbl_KH.num,khname,lxr as linkmen,telephone tel,visitstate FROM tbl_KH WHERE (valid <2 or valid is null) {0})t where numb>={1} and numb<={2}", sqlstr, page + 1, page + pagesize));
            return SQLHelper._initDB_eacg(SQLHelper.CreateSqliteDB(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取权限
        /// </summary>
        /// <param name="loginid"></param>
        /// <returns></returns>
        public override DataTable GetNotInRights(string loginid,String DBName)
        {
            // Matches mySalesMan on etypeid rather than id, so the result may hold zero, one or
            // several id_rights rows.
            string sqlstr = string.Format("select id_rights from mySalesMan where etypeid='{0}'", EscapeSqlLiteral(loginid));
            return SQLHelper._initDB_eacg(SQLHelper.CreateSqliteDB(DBName), sqlstr).Tables[0];
        }

        /// <summary>
        /// Pages the jurisdiction rows of one employee, keeping only rows whose copyid is 0 or
        /// null; page is a row offset, so page=0, pagesize=10 returns row numbers 1 to 10.
        /// </summary>
        public override DataTable GetData(int page, int pagesize, ref int count, string loginid, string DBName)
        {
            string strQuery = string.Format("select count(id) from myBase_Pur_Sal_Sto_Sup_CusJurisdiction where employees = '{0}' and (copyid =0 or copyid is NULL)", EscapeSqlLiteral(loginid));
            count = (int)SQLHelper.GetSingle(SQLHelper.CreateSqliteDB(DBName), strQuery);
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format(@"select id,name,etype,ckdata,copyid from (select row_number() over (order by t.id) numb,id,name,etype,ckdata,copyid from myBase_Pur_Sal_Sto_Sup_CusJurisdiction t
            where t.employees = '{0}' and (copyid =0 or copyid is NULL)) b where numb>={1} and numb<={2}", EscapeSqlLiteral(loginid), page + 1, page + pagesize));
            return SQLHelper._initDB_eacg(SQLHelper.CreateSqliteDB(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 修改权限
        /// </summary>
        /// <param name="loginid"></param>
        /// <param name="sqlstr"></param>
        public override int UpdateJurisdiction(string loginid, string sqlstr,string DBName)
        {
            // Runs the caller-built statement as given and returns ExecuteNonQuery's result; the
            // text is not escaped or altered here.
            return SQLHelper.CreateSqliteDB(DBName).ExecuteNonQuery(sqlstr);
        }

        /// <summary>
        /// 删除权限
        /// </summary>
        /// <param name="num"></param>
        /// <param name="rightid"></param>
        /// <returns></returns>
        public override int DelJurisdiction(string num, string rightid,String DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Deletion is done by the delRightsDetail stored procedure, keyed by both rightid and
            // num.
            strSql.Append("exec delRightsDetail @rightid='" + EscapeSqlLiteral(rightid) + "',@num='" + EscapeSqlLiteral(num) + "'");
            return SQLHelper.CreateSqliteDB(DBName).ExecuteNonQuery(strSql.ToString());
        }


        /// <summary>
        /// 获取业务计划
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="loginid"></param>
        /// <param name="date"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public override DataTable GetCallPlanningList(int page, int pagesize, ref int count, string loginid, string date, string endDate, string DBName)
        {
            StringBuilder dateSql = new StringBuilder();
            // Each non-empty argument adds a substring LIKE match on id, strdate or enddate, so a
            // partial date such as a year alone matches every plan containing it. A null argument
            // throws on .Length.
            if (loginid.Length != 0)
            {
                dateSql.Append(string.Format(@" and (id like '%{0}%')", EscapeSqlLiteral(loginid)));
            }
            if (date.Length != 0)
            {
                dateSql.Append(string.Format(@" and (strdate like '%{0}%')", EscapeSqlLiteral(date)));
            }
            if (endDate.Length != 0)
            {
                dateSql.Append(string.Format(@" and (enddate like '%{0}%')", EscapeSqlLiteral(endDate)));
            }
            // "1=1" lets the optional " and ..." fragments be appended without special-casing the
            // first one.
            string sql = string.Format("select count(num) from myBaseCall where 1=1 {0}", dateSql);
            count = (int)SQLHelper.GetSingle(SQLHelper.CreateSqliteDB(DBName), sql);//共有数据

            StringBuilder strSql = new StringBuilder();
            // The lower bound here is exclusive, numb > page, which selects the same rows as numb
            // >= page+1 in the other readers. num, yfs and wfs are renames of the row number, ct
            // and quantity.
            strSql.Append(string.Format(@"select numb as num,etype,strdate as date,enddate,ct as yfs,quantity as wfs  from 
                        (select row_number() over (order by mb.num) numb,num,etype,strdate,enddate,ct,quantity from myBaseCall mb where 1=1 " + dateSql + ") as b  where  numb>" + page + " and numb<=" + (page + pagesize)));
            return SQLHelper._initDB_eacg(SQLHelper.CreateSqliteDB(DBName), strSql.ToString()).Tables[0];
        }

        public override DataTable GetAllCallPlanningList(String DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns every plan with no paging or filter, numbered from the highest num downward,
            // so row number 1 is the plan with the largest num.
            strSql.Append(@"select numb as num,etype,strdate as date, enddate,ct as yfs,quantity as wfs  from (select row_number() over (order by mb.num desc) numb,num,etype,strdate,enddate,ct,quantity from myBaseCall mb )b");
            return SQLHelper._initDB_eacg(SQLHelper.CreateSqliteDB(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 删除业务计划
        /// </summary>
        /// <param name="billid"></param>
        /// <returns></returns>
        public override int DelCallPlanning(string billid, String DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Header and detail rows sharing the plan number are deleted in one batch sent as a
            // single command; the returned count is whatever ExecuteNonQuery reports for that
            // batch.
            strSql.Append("delete from myBaseCall where num='" + EscapeSqlLiteral(billid) + "';");
            strSql.Append("delete from myBaseCallDetail where num='" + EscapeSqlLiteral(billid) + "';");
            return SQLHelper.CreateSqliteDB(DBName).ExecuteNonQuery(strSql.ToString());
        }

        /// <summary>
        /// 获取计划子表数据
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="billid"></param>
        /// <returns></returns>
        public override DataTable GetCallPlanningDetailList(int page, int pagesize, ref int count, string billid, string DBName)
        {
            // The count and the row query filter on the same plan number.
            string sql = string.Format("select count(num) from myBaseCallDetail where num='{0}'", EscapeSqlLiteral(billid));
            count = (int)SQLHelper.GetSingle(SQLHelper.CreateSqliteDB(DBName), sql);//共有数据

            StringBuilder strSql = new StringBuilder();
            // The row query returns every detail row of the plan without applying page or
            // pagesize. The left join keeps detail rows whose khnum has no tbl_kh match, with
            // exkhname left null.
            strSql.Append(string.Format(@"select mb.num,khnum as exkhnum,tbl_kh.khname as exkhname,lxr as exlxr,isdo as exisdo  from myBaseCallDetail as mb left join tbl_kh on mb.khnum=tbl_kh.num  where mb.num='{0}'", EscapeSqlLiteral(billid)));
            return SQLHelper._initDB_eacg(SQLHelper.CreateSqliteDB(DBName), strSql.ToString()).Tables[0];
        }


    }
}
