/*
 * Serves user, department and menu-rights data for a web edition by overriding query methods of
 * GroupEditionV18_0. Each method builds SQL text over the WL_ user, department and rights tables
 * and runs it through a new DbHelperSQL built from the DBName argument. Most methods return the
 * first table of the query result. PLImportEmploee instead reads users and writes employee
 * records. The class has no fields, so calls share no state and need no order, and caller-supplied
 * filter strings are spliced into the SQL text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data.SqlClient;
using Newtonsoft.Json;

using DBUtility;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// Adds no fields to the base class, so each override depends only on its arguments and the
    /// database contents.
    /// </summary>
    class WebEditionDataProvider : GroupEditionV18_0
    {
        public WebEditionDataProvider()
        {
        }

        /// <summary>
        /// The left joins keep users without a department, whose department columns come back null.
        /// A user in several departments appears once per membership row.
        /// </summary>
        public override DataTable GetUserList(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select WL_Users.ID,Name,UserPW,CName,CWorkType,CWlNumbers,Sex,Birthday,Degree ,Address,B.Deptid,B.DeptName,C.Depttype,D.TypeName,GLX,Cusers from WL_Users\r\n");
            strSql.Append("left join WL_DeptUsers A on WL_Users.Id=A.UserId\r\n");
            strSql.Append("left join WL_Dept B on A.DeptId=B.DeptId\r\n");
            strSql.Append("left join WL_Depttype C on B.Depttype=C.Depttype");

            return new DbHelperSQL(DBName).Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// page is used as a zero-based row offset, not a page number: rows page+1 through
        /// page+pagesize are returned. For example, page=20 and pagesize=10 give rows 21 to 30. The
        /// count query uses the same joins and filter, so count matches the rows being paged.
        /// </summary>
        public override DataTable GetWLTUserRightsList(int page, int pagesize, ref int count, string where, string DBName)
        {
            StringBuilder strWhere = new StringBuilder("");
            if (!string.IsNullOrEmpty(where))
            {
                // where is placed inside IN (...), so it must be a comma-separated list of
                // department ids. A row matches if either the membership's or the department's
                // DeptId is in the list.
                strWhere.Append(" and (A.DeptId in (" + where + ") or B.DeptId in (" + where + "))");
            }
            //获取查询数量
            string sqlCount = @"select count(*) from WL_Users D left join WL_DeptUsers A on D.ID=A.UserId
                left join WL_Dept B on A.DeptId=B.DeptId
                left join WL_Depttype C on B.DeptType=C.DeptType 
                Where D.CheckInOut>0 and D.Cascade_part=0" + strWhere.ToString();

            count = (int)new DbHelperSQL(DBName).GetSingle(sqlCount);
            StringBuilder strSql = new StringBuilder();
            // The filter {2} sits inside the inner query, so ROW_NUMBER counts only filtered rows,
            // and ordering by D.Id keeps page boundaries stable between calls.
            strSql.Append(string.Format(@"select * from (select ROW_NUMBER() over (order by D.Id) as Row,D.ID,D.Sessionid,D.Name,D.LoginName,B.DeptName,C.DeptType,D.HandPhone,D.Email,D.CUsers,D.GLX,D.UserLNumbers,D.OfficePhone,D.UserPW
                from WL_Users D left join WL_DeptUsers A on D.ID=A.UserId left join WL_Dept B on A.DeptId=B.DeptId left join WL_Depttype C on B.DeptType=C.DeptType
                Where D.CheckInOut > 0 and D.Cascade_part=0 {2}) T where T.Row between {0} and {1}",
                    page + 1, page + pagesize, strWhere));

            return new DbHelperSQL(DBName).Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// where follows the Where keyword verbatim, so the caller must supply a complete,
        /// non-empty predicate. Subtracting 100000000 shifts Sequence (100000005 becomes 5), and
        /// ordering uses the same expression with ID breaking ties.
        /// </summary>
        public override DataTable GetWLTCopyRightsList(string where, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select distinct WL_CopyRights.ID as ID,WL_CopyRights.Name as Name,WL_CopyRights.PId ,WL_CopyRights.Sequence-100000000  as Sequence,WL_CopyRights.Url as Url,WL_CopyRights.Code as Code,WL_CopyRights.Status as Status,WL_CopyRights.Lock as Lock,WL_CopyRights.IconUrl as IconUrl,WL_CopyRights.Description as Description,WL_CopyRights.CompanyRightType as CompanyRightType
from WL_CopyRights 
Where " + where + @"
order by WL_CopyRights.Sequence-100000000,WL_CopyRights.ID asc");

            return new DbHelperSQL(DBName).Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// aSel picks the filtered column: "A." filters on the membership's DeptId and "B." on the
        /// department's. Any other value adds no filter and returns all users. aCondition has
        /// single quotes doubled, and null is treated as empty.
        /// </summary>
        public override DataTable GetOriginatorSList(string aSel, string aCondition, string DBName)
        {
            string strwh = string.Empty;
            if (aSel == "A.")
            {
                strwh = strwh + "  and A.DeptId = '" + (aCondition ?? string.Empty).Replace("'", "''") + "' ";
            }
            else if (aSel == "B.")
            {
                strwh = strwh + "  and B.DeptId = '" + (aCondition ?? string.Empty).Replace("'", "''") + "' ";
            }
            string sql = @" Select ID,Name from WL_Users D left join WL_DeptUsers A on D.Id=A.UserId Left 
                                    Join WL_Dept B on A.DeptId=B.DeptId where 1=1" + strwh; //签报批条 发起人列表.
            return new DbHelperSQL(DBName).Query(sql).Tables[0];
        }

        /// <summary>
        /// etypeid holds comma-separated value|text items, and the text before the first '|' of
        /// each item is collected into querytype for exclusion. For example, "3|Temp,0|None" yields
        /// "3,0". An item with no '|' makes IndexOf return -1, and Substring then throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override int PLImportEmploee(string DBName, ref string fullName, string etypeid)
        {
            string querytype = "";
            if (!string.IsNullOrEmpty(etypeid))
            {
                string[] strr = etypeid.Split(',');
                for (int i = 0; i < strr.Length; i++)
                {
                    string valtype = strr[i].Substring(0, strr[i].IndexOf('|'));
                    if (valtype == "0" && i > 0)
                    {
                        querytype += string.Format(",{0}", 0);
                    }
                    else if (i == 0)
                    {
                        querytype += string.Format("{0}", valtype);
                    }
                    else
                    {
                        querytype += string.Format(",{0}", valtype);
                    }
                }
            }
            string admin = "";
            string userAdmin = "";
            DataTable ds = new DbHelperSQL(DBName).Query(string.Format(@"select WL_Users.ID,WL_Users.Name from WL_Users Left Join WL_DeptUsers A on WL_Users.Id=a.UserId Left Join 
                        WL_Dept B on A.DeptId=B.DeptId Where WL_Users.LoginName='admin' or WL_Users.LoginName like 'admin0%' and CheckInOut>-1")).Tables[0];
            // The loop keeps only the last row's ID and Name, and both stay empty if the query
            // returns nothing.
            foreach (DataRow dr3 in ds.Rows)
            {
                admin = dr3["ID"].ToString();
                userAdmin = dr3["Name"].ToString();
            }
            string userID = "";
            string userName = "";
            DataTable ds1 = new DbHelperSQL(DBName).Query(string.Format(@"select top 1 WL_Users.ID, WL_Users.Name from WL_Users Left Join WL_DeptUsers A on WL_Users.Id=a.UserId Left Join 
                        WL_Dept B on A.DeptId=B.DeptId Where CheckInOut>-1")).Tables[0];
            foreach (DataRow dr1 in ds1.Rows)
            {
                userID = dr1["ID"].ToString();
                userName = dr1["Name"].ToString();
            }
            string flowType = "";
            // flowType ends as the name from the last WL_FlowType row, or empty when the table has
            // no rows. Every inserted employee gets this value.
            DataTable dt2 = new DbHelperSQL(DBName).Query("select name from WL_FlowType").Tables[0];
            foreach (DataRow _drr2 in dt2.Rows)
            {
                flowType = _drr2["name"].ToString();
            }
            // The exclusion clause carries its own trailing " and ", so with no etypeid the
            // condition reduces to CheckInOut>-1.
            string query = string.Format(@"select WL_Users.ID,WL_Users.Name,B.DeptId,B.DeptName,WL_Users.Sex,WL_Users.Birthday,WL_Users.Address from WL_Users Left Join WL_DeptUsers A on WL_Users.Id=a.UserId Left Join 
                        WL_Dept B on A.DeptId=B.DeptId Where {0}CheckInOut>-1", string.IsNullOrEmpty(querytype) ? "" : "Etype not in (" + querytype + ") and ", admin, userAdmin, userID, userName);
            DataTable dt3 = new DbHelperSQL(DBName).Query(query).Tables[0];
            //输出
            StringBuilder strbyO = new StringBuilder();
            // Users that already have an HRS_Employee row with their userid are skipped. New users
            // get a fresh GUID that links four inserts: employee, flow, log and rights.
            foreach (DataRow dr in dt3.Rows)
            {
                DbHelperSQL dbHelper = new DbHelperSQL(DBName);
                string checkSql = "select uuid from HRS_Employee where userid='";
                string user = dr["ID"]?.ToString().Replace("'", "''");
                if (dbHelper.Query(checkSql + user + "'").Tables[0].Rows.Count == 0)
                {
                    string uuid = Guid.NewGuid().ToString();
                    strbyO.Append(string.Format("insert into HRS_Employee(uuid,userid,username,deptid,deptName,sex,birthday,address,flowtype,creatTime)values('" + uuid
                        + "','" + dr["ID"]?.ToString().Replace("'", "''")
                        + "','" + dr["Name"]?.ToString().Replace("'", "''")
                        + "','" + dr["DeptId"]?.ToString().Replace("'", "''")
                        + "','" + dr["DeptName"]?.ToString().Replace("'", "''")
                        + "','" + dr["Sex"]?.ToString().Replace("'", "''")
                        + "','" + dr["Birthday"]?.ToString().Replace("'", "''")
                        + "','" + dr["Address"]?.ToString().Replace("'", "''")
                        + "','" + flowType.Replace("'", "''")
                        + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "');"));
                    strbyO.Append(string.Format("insert into HRS_Employee_Flow(flowtype,employeeuuid,creatTime)values('{0}','{1}','{2}');", flowType.Replace("'", "''"), uuid, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
                    strbyO.Append(string.Format("insert into HRS_Employee_Log(employeeuuid,creatTime)values('" + uuid
                        + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                        + "');insert into HRS_Employee_Rights(employeeuuid)values('" + uuid + "');"));
                }
                else
                {
                    // fullName is appended to rather than reset, with a trailing comma after each
                    // name, so the caller receives the names of users that were skipped as already
                    // present.
                    fullName = fullName + dr["Name"]?.ToString() + ",";
                }
            }
            int id = 0;
            // All inserts are sent as one batch through a single ExecuteSql, and its result is
            // returned. The method returns 0 when no user needed inserting. DateTime.Now is read
            // separately for each statement, so timestamps in one batch can differ slightly.
            if (!string.IsNullOrEmpty(strbyO.ToString()))
            {
                id = new DbHelperSQL(DBName).ExecuteSql(strbyO.ToString());
            }
            return id;
        }
    }
}
