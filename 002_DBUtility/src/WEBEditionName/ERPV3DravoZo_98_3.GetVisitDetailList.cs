/*
 * Implements the visit detail, visit plan and responsibility ("权责") queries and updates for one
 * database, picked by DBName through ConnectionStringKeyAnalyze.ThreeWebPayConfig. Every statement
 * is built as text with string.Format or concatenation and run through DbHelperSQL. The paged
 * methods first run a count(*) into the ref count parameter. They then run a second query with the
 * same filter, numbered by row_number(), and return Tables[0]. The page argument is a row offset,
 * not a page number: page 20 with pagesize 10 returns rn 21 through 30.
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取访客详细信息
        /// </summary>
        /// <param name="page">起始页</param>
        /// <param name="pagesize">每页显示多少行</param>
        /// <param name="count">总行数</param>
        /// <param name="state">状态</param>
        /// <param name="billid">单据ID</param>
        /// <param name="DBName">连接名称</param>
        public override DataTable GetVisitDetailList(int page, int pagesize, ref int count, string state, string billid, string DBName)
        {
            // sqlstr holds the count query and sqlstr1 the paged row query; every branch below
            // sets both with the same VisitId and state filter, so count matches the rows that can
            // be paged.
            string sqlstr = "";
            string sqlstr1 = "";
            // The state string is compared with the enum's integer value as text. Submitted and
            // unanswered details sort by CreateDate, and replied ones sort by ReplyDate.
            if (state == ((int)Enums.VisitState.submit).ToString())
            {
                sqlstr = string.Format("select count(*) from tb_sm_visit_detail where VisitId='{0}' and state='{1}'", billid, state);
                // The Format arguments are positional: {0} is page+1, {1} billid, {2}
                // page+pagesize and {3} state. The BETWEEN is inclusive at both ends.
                sqlstr1 = string.Format(@"select * from (select *,rn=row_number() over (order by CreateDate desc) from tb_SM_Visit_Detail where VisitId='{1}' and state='{3}') as a where rn between {0} and {2}", page + 1, billid, page + pagesize, state);
            }
            else
                if (state == ((int)Enums.VisitState.Reply).ToString())
                {
                    sqlstr = string.Format("select count(*) from tb_sm_visit_detail where VisitId='{0}' and state='{1}'", billid, state);
                    sqlstr1 = string.Format(@"select * from (select *,rn=row_number() over (order by ReplyDate desc) from tb_SM_Visit_Detail where VisitId='{1}' and state='{3}') as a where rn between {0} and {2}", page + 1, billid, page + pagesize, state);
                }
                else
                    if (state == ((int)Enums.VisitState.NoReply).ToString())
                    {
                        sqlstr = string.Format("select count(*) from tb_sm_visit_detail where VisitId='{0}' and state='{1}'", billid, state);
                        sqlstr1 = string.Format(@"select * from (select *,rn=row_number() over (order by CreateDate desc) from tb_SM_Visit_Detail where VisitId='{1}' and state='{3}') as a where rn between {0} and {2}", page + 1, billid, page + pagesize, state);
                    }
                    else
                    {
                        // Any state that matches none of the three values, including an empty
                        // string, drops the state filter and counts and pages every detail of the
                        // visit.
                        sqlstr = string.Format("select count(*) from tb_sm_visit_detail where VisitId='{0}'", billid);
                        sqlstr1 = string.Format(@"select * from (select *,rn=row_number() over (order by CreateDate desc) from tb_SM_Visit_Detail where VisitId='{1}') as a where rn between {0} and {2}", page + 1, billid, page + pagesize);
                    }

            // GetSingle's result is cast straight to int, which fits the int that count(*)
            // returns.
            count = (int)DbHelperSQL.GetSingle(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr);

            return DbHelperSQL.Query(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr1).Tables[0];
        }

        /// <summary>
        /// 新增拜访计划
        /// </summary>
        public override int SaveCallPlanning(string billid, string strdate, string enddate, string etypeid, string LoginId, string DBName)
        {
            string sqlstr = string.Empty;
            // Reads the IsDateRange setting of the employee type's active fixed class.
            string sqlstr1 = string.Format("select IsDateRange from tb_Sm_Visit_Emp_Fix_Class where etypeid='{0}' and isusedflag={1}", etypeid, "1");

            DataTable dt = DbHelperSQL.Query(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr1).Tables[0];

            // If no active class row exists, sqlstr stays empty and an empty value is passed on
            // for @EType.
            if (dt.Rows.Count > 0)
            {
                sqlstr = dt.Rows[0]["IsDateRange"].ToString();
            }

            // Both dates must parse, or Convert.ToDateTime throws before anything is written.
            DateTime d1 = Convert.ToDateTime(strdate);
            DateTime d2 = Convert.ToDateTime(enddate);
            TimeSpan d3 = d2.Subtract(d1);
            // The day count includes both ends: an end date three days after the start gives Days
            // 3 and ValidDays 4. Any time of day is dropped by Days truncating to whole days.
            int dayDiff = d3.Days + 1;


            // The 15 entries are joined with no separators: each name is followed directly by its
            // value, in the order State, EType, StartDate, EndDate, ValidDays, CreateID,
            // CallPlanningID, then a trailing "0".
            string[] value = new string[15];

            value[0] = "@State";
            value[1] = etypeid;
            value[2] = "@EType";
            value[3] = sqlstr;
            value[4] = "@StartDate";
            value[5] = strdate;
            value[6] = "@EndDate";
            value[7] = enddate;
            value[8] = "@ValidDays";
            value[9] = dayDiff.ToString();
            value[10] = "@CreateID";
            value[11] = LoginId;
            value[12] = "@CallPlanningID";
            value[13] = billid;
            value[14] = "0";

            // sqlstr is reused here; its earlier IsDateRange value has already been copied into
            // value[3].
            sqlstr = string.Concat(value);

            // The return value is whatever DoAction reports for the joined text.
            return DbHelperSQL.DoAction(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr);
        }

        /// <summary>
        /// 获取员内勤人员列表
        /// </summary>
        public override DataTable GetBelratorUser(int page, int pagesize, ref int count, string type, string DBName)
        {
            string strwhere = string.Empty;
            // Only the forVisit type adds the legalPersonflag=1 filter. Any other type string
            // lists all matching active employees.
            if (type == ((int)Enums.BelratorUserType.forVisit).ToString())
            {
                strwhere = " and t1.legalPersonflag=1";
            }
            // Counts active, not deleted employees whose linked row has a non-empty rtypeid. The
            // same WHERE clause is repeated in the paged query so count and rows agree.
            string sqlstr = string.Format(@"select count(*) from tb_Base_Emp_info as t1 left join tb_SM_Wde_Emp_Info as t2 on t1.etypeid=t2.wdetypeid where (t2.rtypeid is not null and t2.rtypeid!='' and t1.delflag=0 and t1.isusedflag=1{0}) ", strwhere);

            count = (int)DbHelperSQL.GetSingle(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr);

            StringBuilder sb = new StringBuilder();

            // The {0}, {1} and {2} placeholders take the extra filter, the first row number and
            // the last row number. Rows are newest employees first.
            sb.Append(string.Format(@"select * from (select t1.etypeid,t1.djr,t1.email,rn=row_number() over (order by t1.createdate desc) from tb_Base_Emp_info as t1 left join tb_SM_Wde_Emp_Info as t2 on t1.etypeid=t2.wdetypeid where (t2.rtypeid is not null and t2.rtypeid!='' and t1.delflag=0 and t1.isusedflag=1{0})) as a where rn between {1} and {2}", strwhere, page + 1, page + pagesize));

            return DbHelperSQL.Query(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sb.ToString()).Tables[0];
        }

        //查询未分配权责人员
        public override DataTable GetNotInRights(string loginid, string DBName)
        {        
            StringBuilder sb = new StringBuilder();

            // Lists active legal-person employees that have no rtypeid and are not already active
            // in tb_sm_wde_jurisdiction under this RightId. Rows are numbered by limitflag
            // descending, then number. There is no paging and no count.
            sb.AppendFormat(@"select t1.etypeid,t1.djr,t1.email,RSNumber = row_number() over(order by t1.limitflag desc,t1.number)
from tb_Base_Emp_info as t1 left join tb_SM_Wde_Emp_Info as t2 on t1.etypeid=t2.wdetypeid
where (t2.rtypeid is null or t2.rtypeid='') and t1.delflag=0 and t1.isusedflag=1 and t1.legalPersonflag=1 and t1.etypeid not in(select etypeid from tb_sm_wde_jurisdiction where RightId='{0}' and isusedflag=1)", loginid);

            return DbHelperSQL.Query(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sb.ToString()).Tables[0];
        }

        //查询权责人员信息
        public override DataTable GetData(int page, int pagesize, ref int count, string loginid, string DBName)
        {
            // The t2 conditions sit in the WHERE clause, so responsibility rows whose employee is
            // missing, deleted or inactive are dropped despite the left join.
            string sqlstr1 = string.Format(@"select count(*) from tb_SM_Wde_Jurisdiction as t1 left join tb_Base_Emp_info as t2 on t1.EtypeId=t2.etypeid left join tb_SM_Wde_Emp_Info as t3 on t1.EtypeId=t3.Wdetypeid where t1.RightId='{0}' and t1.isusedflag=1 and t2.delflag=0 and t2.isusedflag=1", loginid);

           count= (int)DbHelperSQL.GetSingle(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr1);


            StringBuilder sqlstr2 = new StringBuilder();

            // This uses the same joins and filter as the count above. Rows are ordered by the
            // responsibility row's CreateDate, newest first, and carry the employee name from djr.
            sqlstr2.AppendFormat(@"select * from (select t1.RightId,t1.EtypeId,t2.djr,t1.createdate,rn=row_number() over (order by t1.CreateDate desc) from tb_SM_Wde_Jurisdiction as t1 left join tb_Base_Emp_info as t2 on t1.EtypeId=t2.etypeid left join tb_SM_Wde_Emp_Info as t3 on t1.EtypeId=t3.Wdetypeid where t1.RightId='{0}' and t1.isusedflag=1 and t2.delflag=0 and t2.isusedflag=1) as a where rn between {1} and {2} ", loginid, page + 1, page + pagesize);

            return DbHelperSQL.Query(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr2.ToString()).Tables[0];
        }

        //分配权责人员信息
        public override int UpdateJurisdiction(string loginid, string sqlstr, string DBName)
        {
            // The caller's statement text is executed as given; nothing in it is built here.
            return DbHelperSQL.DoAction(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr);
        }

        //移除权责人员
        public override int DelJurisdiction(string num, string rightid, string DBName)
        {
            StringBuilder sb = new StringBuilder();

            // Builds "@sqlstr" + rightid + "@Doflag" + num + "0" as one string with no separators,
            // in the same style as SaveCallPlanning.
            string[] value = new string[5];

            value[0] = "@sqlstr";
            value[1] = rightid;
            value[2] = "@Doflag";
            value[3] = num;
            value[4] = "0";

            sb.Append(string.Concat(value));

            return DbHelperSQL.DoAction(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sb.ToString());
        }

        //查询拜访计划列表信息
        public override DataTable GetCallPlanningList(int page, int pagesize, ref int count, string loginid, string date, string endDate, string DBName)
        {
            StringBuilder strwhere = new StringBuilder();

            // Each filter is added only when its string is non-empty. A null argument throws on
            // Length, so callers must pass empty strings to skip a filter.
            if (loginid.Length!=0)
            {
                // Single quotes are doubled so the value stays inside its quoted SQL literal.
                strwhere.Append(string.Format(" and t2.RightId='{0}'",loginid.Replace("'", "''")));
            }

            if (date.Length!=0)
            {
                // Style 120 renders the date as year-month-day text, so only the date part is
                // compared, as a string. The filter value must use the same year-month-day form to
                // compare correctly.
                strwhere.Append(string.Format(" and convert(char(11),t1.StartDate,120)>='{0}'",date.Replace("'", "''")));
            }

            if (endDate.Length!=0)
            {
                strwhere.Append(string.Format(" and convert(char(11),t1.EndDate,120)<='{0}'",endDate.Replace("'", "''")));
            }

            // A plan joins to every active responsibility row whose etypeid is its creator.
            // Without a RightId filter, a creator listed under several RightIds makes the plan
            // count and appear more than once.
            string sqlstr1 = string.Format(@"select count(*) from tb_sm_visit_plan as t1 left join tb_SM_Wde_Jurisdiction as t2 on t1.createid=t2.etypeid where t1.isusedflag=1 and t2.isusedflag=1{0}", strwhere);

            count =(int)DbHelperSQL.GetSingle(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr1);


            StringBuilder sqlstr2 = new StringBuilder();

            // This adds the customer name, creator name and employee type name through left joins.
            // Those columns are null when no match exists, and the visible row set is unchanged.
            sqlstr2.AppendFormat(@"select * from (select t1.VisitState,t1.id,t1.number,t3.customerName,t1.StartDate,t1.EndDate,t1.createid,t4.djr,t5.etypename as eTypeName,t1.CreateDate,rn=row_number() over (order by t1.CreateDate desc) from 
tb_sm_visit_plan as t1 left join 
tb_SM_Wde_Jurisdiction as t2 on t1.createid=t2.etypeid left join
tb_base_CustomerInfo as t3 on t1.CustomerId=t3.customerid left join
tb_Base_Emp_info as t4 on t1.createId=t4.etypeid left join
dbo.tb_base_emp_typeInfo as t5 on t1.eTypeId=t5.etypeid where t1.isusedflag=1 and t2.isusedflag=1{0}) as a where rn between {1} and {2}",strwhere, page + 1, page + pagesize);

            return DbHelperSQL.Query(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr2.ToString()).Tables[0];
        }

        public override DataTable GetAllCallPlanningList(string DBName)
        {
            StringBuilder sqlstr2 = new StringBuilder();

            // Returns every active plan at once, with no paging, count or ordering.
            sqlstr2.Append("select id,number,StartDate,EndDate,VisitState from tb_sm_visit_plan where isusedflag=1");

            return DbHelperSQL.Query(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr2.ToString()).Tables[0];
        }

        /// <summary>
        /// 删除拜访计划单据
        /// </summary>
        public override int DelCallPlanning(string billid, string DBName)
        {
            StringBuilder sb = new StringBuilder();

            // This soft-deletes the plan by clearing isusedflag and lock rather than removing the
            // row. id is not quoted, so billid must be numeric text.
            sb.Append(string.Format("update  tb_sm_visit_plan set isusedflag=0,lock=0 where id={0};", billid));

            // Both updates go in one batch separated by a semicolon. The plan's visit details are
            // set to state 10 together with the plan.
            sb.Append(string.Format("update tb_sm_visit_detail set state=10 where VisitId='{0}'", billid));

            return DbHelperSQL.DoAction(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sb.ToString());
        }

        public override DataTable GetCallPlanningDetailList(int page, int pagesize, ref int count, string billid, string DBName)
        {
            // planid is compared unquoted, so billid must be numeric text. Only active plan detail
            // rows are counted.
            string sqlstr1 = string.Format(@"select count(*) from tb_Sm_Visit_Plan_Detail where planid={0} and isusedflag=1", billid);

            count = (int)DbHelperSQL.GetSingle(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr1);


            StringBuilder sqlstr2 = new StringBuilder();

            // The argument order differs from the other methods here: {1} is billid, while {0} and
            // {2} are the first and last row numbers.
            sqlstr2.AppendFormat(@"select * from (select t1.id,t1.VisitState,t1.planid,t1.StartDate,t1.EndDate,t1.createid,t2.djr,t1.createdate,rn=row_number() over (order by t1.createdate desc) from tb_Sm_Visit_Plan_Detail as t1 left join tb_Base_Emp_info as t2 on t1.createId=t2.etypeid where t1.planid={1} and t1.isusedflag=1) as a where rn between {0} and {2}", page + 1, billid, page + pagesize);

            return DbHelperSQL.Query(ConnectionStringKeyAnalyze.ThreeWebPayConfig(DBName), sqlstr2.ToString()).Tables[0];
        }
    }
}
