/*
 * Implements user and rights operations against the database chosen by
 * DbHelperSQL.MYSQLTopNew(DBName), running every query through DbHelperSQLP. PLImportEmploee turns
 * an encoded type id into a card id, finds the employees with that card id and creates a_users and
 * a_userrights rows for those without a login, recording the admin employee as creator. The other
 * methods only read: a single role GUID, a user's rights rows, a filtered and paged rights list
 * with its total, and user flags with defaults. The methods share no state and need no call order.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Model;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.SQLite;
using ClassLibraryMD;
using DBUtility.WEBEditionName;
using System.Web.Security;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 私库
    /// </summary>
    public partial class DraviDexV40 : BaseWEBEditionName
    {

        /// <summary>
        /// 小票导入员工 
        /// </summary>
        public override int PLImportEmploee(string DBName, ref string fullName, string etypeid)
        {
            // The card id is built from etypeid split on 'A', using only the segments at even
            // indexes 0, 2, 4 and so on. Each of those segments must contain ':', because the text
            // before it is the value. A value of "0" adds "01", index 4 adds a space and the
            // value, and any other index adds a comma and the value. Example: "5:xA-A7:yA-A9:z"
            // gives ",5,7 9".
            string cardid = string.Empty;
            if (!string.IsNullOrWhiteSpace(etypeid))
            {
                string[] arr = etypeid.Split('A');
                for (int i = 0; i < arr.Length; i += 2)
                {
                    string valueid = arr[i].Substring(0, arr[i].IndexOf(':'));
                    if (valueid == "0") { cardid += string.Format("0{0}", 1); }
                    else if (i == 4)
                    {
                        cardid += string.Format(" {0}", valueid);
                    }
                    else { cardid += string.Format(",{0}", valueid); }
                }
            }

            // The creator code and name come from the employee whose OPENCODE is 'admin'. If
            // several rows match, the last one wins; if none match, both stay empty.
            string fname = "";
            string opencode = "";
            DataTable dt = DbHelperSQLP.Query(DbHelperSQL.MYSQLTopNew(DBName), string.Format("select OPENCODE,FNAME from EMPLOYEE where OPENCODE='admin'")).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                opencode = dr["OPENCODE"].ToString();
                fname = dr["FNAME"].ToString();
            }
            StringBuilder strsql = new StringBuilder();

            DataTable AddUserDt = DbHelperSQLP.Query(DbHelperSQL.MYSQLTopNew(DBName), string.Format("select WORKID,FNAME,BRANCHID from EMPLOYEE where CARDID='{0}'", SqlEscape(cardid)))
             .Tables[0];
            // Only employees whose WORKID has no matching Loginid in a_users get inserts, so
            // running the import again adds nothing for users it already created.
            foreach (DataRow dr in AddUserDt.Rows)
            {
                object workid = dr["WORKID"];
                string loginid = workid == null ? null : workid.ToString();
                if (DbHelperSQLP.Query(DbHelperSQL.MYSQLTopNew(DBName), "select Loginid from a_users where Loginid='" + SqlEscape(loginid) + "'").Tables[0].Rows.Count == 0)
                {
                    // One GUID is used as the a_users ID and as both the ID and the Parentid of
                    // the a_userrights row, which links the two rows. The rights row is dated
                    // today as yyyy-MM-dd.
                    string id = System.Guid.NewGuid().ToString();
                    object nameobj = dr["FNAME"];
                    string name = nameobj == null ? null : nameobj.ToString();
                    object branchobj = dr["BRANCHID"];
                    string branch = branchobj == null ? null : branchobj.ToString();
                    strsql.Append(string.Format("insert into a_users(ID,Loginid,UserName,BRANCHID,RightsAssigned,CreateLoginid,CreateName,UpdateLoginid,UpdateName) values('" + id +
                        "','" + SqlEscape(loginid) + "','" + SqlEscape(name) + "','" + SqlEscape(branch) + "','0','" + SqlEscape(opencode) +
                        "','" + SqlEscape(fname) + "','" + SqlEscape(opencode) + "','" + SqlEscape(fname) + "');"));
                    strsql.Append(string.Format("insert into a_userrights(ID,Dateofoperation,Parentid) values('" + id +
                        "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','" + id + "');"));
                }
            }
            // All inserts are sent as one batch. When no employee needed a login, nothing is
            // executed and 0 is returned.
            int result = 0;
            if (!string.IsNullOrWhiteSpace(strsql.ToString()))
            {
                result = DbHelperSQLP.ExecuteSql(DbHelperSQL.MYSQLTopNew(DBName), strsql.ToString());
            }
            return result;

        }

        /// <summary>
        /// 验证是否有权限
        /// </summary>
        public override string IsUserPower(string DBName)
        {
            string sqlwhere = "select DISTINCT A.ROWGUID from dbo.SM_WebRole as A LEFT JOIN dbo.SM_WebRole_EXTEND as B ON A.AUTOID = B.AUTOID WHERE B.SystemId=1 and B.TABLECODE='20'";
            // Returns the first ROWGUID found for SystemId 1 and TABLECODE '20'.
            return DbHelperSQLP.GetSingle(DbHelperSQL.MYSQLTopNew(DBName), sqlwhere).ToString();
        }

        /// <summary>
        /// 获取权限列表
        /// </summary>
        public override DataTable IsUserLimit(string loginid, string DBName)
        {
            // Returns only the rows for this login whose Editionnameid is 0.
            string strsql = "select * from a_userrights where LoginId='" + SqlEscape(loginid) + "' and Editionnameid=0";
            return DbHelperSQLP.Query(DbHelperSQL.MYSQLTopNew(DBName), strsql).Tables[0];
        }

        /// <summary>
        /// 分页查询权限管理列表
        /// </summary>
        /// <param name="page">跳过前N行</param>
        /// <param name="pagesize">查询多少条记录</param>
        public override DataTable GetWLTUserRightsList(int page, int pagesize, ref int count, string where, string DBName)
        {
            StringBuilder qslist = new StringBuilder("");
            // The filter matches where with LIKE against a role name or an employee branch. It
            // adds no wildcards, so the caller must supply any '%'.
            if (!string.IsNullOrWhiteSpace(where))
            {
                qslist.Append(
                    @" and ( Loginid in (select LoginID from dbo.v_srmloginuser where rolename like '" + SqlEscape(where) +
                    @"') or Loginid in (select WorkID from dbo.EMPLOYEE where BRANCHID like '" + SqlEscape(where) + "'))");
            }

            string cws = @"select count(1) as jun from a_userrights where 1=1 " + qslist.ToString();

            // The total uses the same filter as the page query, so count covers every matching
            // row, not just this page.
            count = (int)DbHelperSQLP.GetSingle(DbHelperSQL.MYSQLTopNew(DBName), cws);

            StringBuilder qs = new StringBuilder();
            // Rows are numbered by ITEMID descending and the window from page+1 to page+pagesize
            // is kept; for example, page 20 and pagesize 10 give rows 21 to 30. The returned page
            // is then sorted by MENUNUMBER descending.
            qs.Append(string.Format(
                    @"select * from (
                select ROW_NUMBER() over (order by ITEMID desc) as rownumber,* from a_userrights where 1=1 {2} ) as t where t.rownumber >= {0} and t.rownumber<={1} order by t.MENUNUMBER desc;",
                    page + 1, page + pagesize, qslist.ToString()));
            return DbHelperSQLP.Query(DbHelperSQL.MYSQLTopNew(DBName), qs.ToString()).Tables[0];
        }

        public override DataTable GetisstopUserRegister(string typeid, string VirualName, string DBName)
        {
            string where = "";
            if (!String.IsNullOrWhiteSpace(VirualName))
            {
                where = " where Loginid='" + SqlEscape(VirualName) + "'";
            }
            else
            {
                where = "";
            }
            // Column001 and Column002 come from the user typeid, default to 0 when that user is
            // absent, and repeat on every returned row. Without VirualName every a_users row is
            // returned, and a null ETYPEID becomes '00000000'.
            string strsql = @"SELECT isnull((select Column001 from a_users where loginid ='" + SqlEscape(typeid) + "'),0) as Column001,cuser099 AS CUSER099,isnull((select Column002 from a_users where loginid ='" + SqlEscape(typeid) + "'),0) as Column002,RightsAssigned,isnull(ETYPEID,'00000000') as ETYPEID FROM a_users " + where + " ";

            return DbHelperSQLP.Query(DbHelperSQL.MYSQLTopNew(DBName), strsql).Tables[0];
        }

    }
}
