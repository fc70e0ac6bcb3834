/*
 * Reads and updates permission data for one edition of the system: permission menus, soft-deleted
 * permission groups and their item lists, user limits and phone bindings. Every method opens its
 * own connection through DbHelperSQL.GetConnection(DBName) and runs one or two SQL statements, so
 * the methods share no state and need no call order. List queries return a page of rows and,
 * through a ref parameter, a total count taken from a separate COUNT query that uses the same
 * filter. Groups are never removed: FlagDel=1 marks a live row and FlagDel=0 a deleted one, and
 * readers filter on FlagDel=1.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DBUtility;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 查询是否有用户查看参数
        /// </summary>
        /// <returns></returns>
        public override string IsUserPower(string DBName)
        {
            // Returns the single paravalue stored under parameter type 102 in in_sysparameter.
            string strsql = "SELECT paravalue FROM in_sysparameter WHERE paratype=102";
            return DbHelperSQL.ExecuteScalar(DbHelperSQL.GetConnection(DBName), CommandType.Text, strsql);
        }
        /// <summary>
        /// 查询是否有用户限制
        /// </summary>
        /// <returns></returns>
        public override DataTable IsUserLimit(string loginid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The table returned has one row per sys_user record with this loginid, so an empty
            // table means the login was not found.
            strSql.Append("select loginid from sys_user(NOLOCK) where loginid='" + SqlEscape(loginid) + "'");
            return DbHelperSQL.ExecuteDataTable(DbHelperSQL.GetConnection(DBName), CommandType.Text, strSql.ToString(), null);
        }
        /// <summary>
        /// 获取权限列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public override DataTable GetWLTUserRightsList(int page, int pagesize, ref int count, string where, string DBName)
        {
            StringBuilder filterStr = new StringBuilder("");
            // When search text is given, a menu matches if a CheckValues row for its key contains
            // the text, its MenuName contains it, or its Abbrname contains the lowercased text;
            // MenuID is cast to varchar(38) so both UNION branches yield comparable key values.
            if (string.IsNullOrWhiteSpace(where) == false) //查询
            {
                filterStr.Append(string.Format(@" and ittopkey in ( select ITTOPKEY from CheckValues where charindex('{0}',Value)>0 
                                UNION ALL select CAST( MenuID as  varchar(38)) from Check_Menu where charindex('{0}',MenuName) >0 or charindex(lower('{0}'),CAST(Abbrname as varchar(50))) >0 )", SqlEscape(where)));
            }
            #region 分页
            // The count applies the same filter as the page query, so the total reflects the
            // searched rows and not the whole menu table.
            string sqlcountStr = "select count(*) from Check_Menu where Abbrname<>'' " + filterStr;
            count = int.Parse(DbHelperSQL.GetSingle(DbHelperSQL.GetConnection(DBName), sqlcountStr).ToString());
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select row_num=identity (int,1,1),IttopKey,MenuName,Abbrname as ModuleId,AttributeList from Check_Menu where Abbrname<>'' " + filterStr);
            strSql.AppendFormat(" select top {1} * FROM (select ROW_NUMBER() OVER(ORDER BY row_num ) AS Row,* from (select * from #tempTable) A) T  WHERE Row > {0} and Row <= {0} + {1}", page + 1, page + pagesize, count);
            #endregion
            return DbHelperSQL.ExecuteDataTable(DbHelperSQL.GetConnection(DBName), CommandType.Text, strSql.ToString(), null);
        }
        /// <summary>
        /// 用户注册权限集合
        /// </summary>
        /// <returns></returns>
        public override DataTable GetisstopUserRegister(string typeid, string VirualName, string DBName)
        {
            string sqlareaTB = "";
            // With an area database name, its Check_BusClientTree rows for the same type are
            // appended; without one, a single row of empty strings is appended instead.
            if (string.IsNullOrWhiteSpace(VirualName) == false) //有区域库才写入区域信息
            {
                sqlareaTB = "select title as treename,customsql,tablename from " + VirualName + "..Check_BusClientTree(NOLOCK) where cyid=@typeid";
            }
            else
            {
                sqlareaTB = @" select '' as treename,'' as customsql,'' as tablename";
            }
            string sqlType = "select * from ( select treename,customsql, customsql_servaspx,'' as tablename from " + DBName + "..Check_BusTree(NOLOCK) where cyid=@typeid) x ";
            // The main tree rows are numbered by treename and only rows 1 to 9 are kept before the
            // area rows are added with UNION ALL.
            string[] sqlstr = { @"select  A.* from (
                            select ROW_NUMBER() OVER (ORDER BY treename) AS Row,*  from (" + sqlType + ") as a )A  WHERE  A.Row >0  and A.Row<=9 Union All " + sqlareaTB };
            string sql = string.Concat(sqlstr);

            // typeid is sent as a parameter rather than spliced into the text, and a null typeid
            // becomes DBNull.
            SqlParameter[] parameters = { new SqlParameter("@typeid", (object)typeid ?? DBNull.Value) };
            DataTable dt = DbHelperSQL.ExecuteDataTable(DbHelperSQL.GetConnection(DBName), CommandType.Text, sql, parameters);
            return dt;
        }
        /// <summary>
        /// 检查用户是否修改绑定关系
        /// </summary>
        /// <param name="loginid"></param>
        /// <returns></returns>
        public override bool updateBindingPnoneMode(string loginid, string guid, string DBName)
        {
            // The WHERE clause only matches rows with Isfirstregister=1, and the update sets it to
            // 0, so for a given login only the first call changes a row and later calls update
            // nothing.
            string[] sqlstr = { "update sys_user set usercardid='", SqlEscape(guid), "',Isfirstregister=0 where loginid='", SqlEscape(loginid), "' and Isfirstregister=1" };
            string sql = string.Concat(sqlstr);
            return DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnection(DBName), sql) > 0 ? false : true;
        }
        /// <summary>
        /// 解除用户与手机绑定关系
        /// </summary>
        /// <param name="loginid"></param>
        /// <returns></returns>
        public override bool delBindingPnoneMode(string loginid, string DBName)
        {
            // Unbinding clears usercardid and resets Isfirstregister to 0 for every row with this
            // loginid; the result is true when at least one row was changed.
            string strSql = "update "+ DBName + "..sys_user set usercardid='',Isfirstregister=0 where loginid='" + SqlEscape(loginid) + "' ";
            return DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnection(DBName), strSql) == 0 ? false : true;
        }
        /// <summary>
        /// 查询权限分组
        /// </summary>
        /// <returns></returns>
        public override DataTable GetRightsGroup(string DBName, int pagesize, int page, ref int count)
        {
            // Only live groups (FlagDel=1) are numbered, ordered by id, and the page is picked by
            // row number.
            string sqlWhere = string.Format(@"select * from (select ROW_NUMBER() OVER (ORDER BY id) AS Row,* from limitGroup(NOLOCK) WHERE FlagDel=1) as A WHERE  A.Row >{0}  and A.Row<={1}", (page + 1), (page + pagesize));

            string sqlcountStr = "select count(0) from limitGroup(NOLOCK) WHERE FlagDel=1";

            count = int.Parse(DbHelperSQL.GetSingle(DbHelperSQL.GetConnection(DBName), sqlcountStr).ToString());
            return DbHelperSQL.ExecuteDataTable(DbHelperSQL.GetConnection(DBName), CommandType.Text, sqlWhere, null);
        }
        /// <summary>
        /// 权限设置
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetWLTRightsSetting(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            // strWhere is appended directly after "where 1=1", so callers must pass either an
            // empty string or a fragment beginning with " and"; the same fragment feeds both the
            // count and the page query.
            string sqlcountStr = "select count(1) from Check_Menu where 1=1 " + strWhere;
            count = int.Parse(DbHelperSQL.GetSingle(DbHelperSQL.GetConnection(DBName), sqlcountStr).ToString());
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from ( select ROW_NUMBER() over(order by Ittopkey) as Row ,IttopKey,MenuName,Abbrname as ModuleId,AttributeList from Check_Menu   where 1=1 " + strWhere);
            strSql.Append(" ) as A WHERE  A.Row >" + (page + 1) + "  and A.Row<=" + (page + pagesize) + "");
            return DbHelperSQL.ExecuteDataTable(DbHelperSQL.GetConnection(DBName), CommandType.Text, strSql.ToString(), null);
        }
        /// <summary>
        /// 检查权限名称和编码名称是否存在
        /// </summary>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <returns></returns>
        public override bool ExistLimitGroup(string limitCode, string limitName, string DBName)
        {
            // A live group conflicts if either its code or its name matches, so the result is true
            // when one field is already taken even though the other is new.
            string sql = "select count(1) from limitGroup(NOLOCK) where FlagDel=1 and (limitCode='" + SqlEscape(limitCode) + "' or limitName='" + SqlEscape(limitName) + "')";
            return int.Parse(DbHelperSQL.GetSingle(DbHelperSQL.GetConnection(DBName), sql).ToString()) > 0 ? true : false;
        }
        /// <summary>
        /// 编辑权限组
        /// </summary>
        /// <param name="LimitId"></param>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public override bool EditLimitGroup(string LimitId, string limitCode, string limitName, string comment, string DBName)
        {
            // Only live groups are updated, so editing a group that was soft-deleted changes
            // nothing and returns false.
            string strSql = "update  limitGroup set limitCode='{0}',limitName='{1}',comment='{2}' WHERE id='{3}' and FlagDel=1";
            object[] objArr = { SqlEscape(limitCode), SqlEscape(limitName), SqlEscape(comment), SqlEscape(LimitId) };
            string strsql = string.Format(strSql, objArr);
            return DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnection(DBName), strsql) > 0 ? true : false;
        }

        /// <summary>
        /// 删除权限组及下面的会员权限集合
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override bool DelLimitGroup(string id, string DBName)
        {
            // Deletion is logical: the group's FlagDel is set to 0, and its items are marked the
            // same way only after the group update touched a row.
            string strSql = string.Format("UPDATE " + DBName + "..limitGroup SET FlagDel=0 WHERE id='{0}'", SqlEscape(id));
            if (DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnection(DBName), strSql) > 0) //删除权限组
            {
                strSql = string.Format("UPDATE " + DBName + "..limitItemList SET FlagDel=0 WHERE LimitId='{0}'", SqlEscape(id));//删除集合
                // The item update counts as success even when it changes zero rows, so a group
                // with no items can still be deleted; if no group row matched, the method returns
                // false and the items are left alone.
                if (DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnection(DBName), strSql) >= 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 权限菜单树
        /// </summary>
        /// <returns></returns>
        public override DataTable GetWLTMobileTreeList(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Only menu nodes whose IS_MOBILE_NODE is 4 or 8 belong to this tree;
            // GetFastSetRightsGroup uses the values 0 and 2 instead.
            strSql.Append("select treeid,parentid,MenuName Title,showBox from Check_Menu(NOLOCK) WHERE ISNULL(IS_MOBILE_NODE, '') in (4, 8) ");
            return DbHelperSQL.ExecuteDataTable(DbHelperSQL.GetConnection(DBName), CommandType.Text, strSql.ToString(), null);
        }
        /// <summary>
        /// 新增权限组
        /// </summary>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <param name="comment"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool AddLimitGroup(string limitCode, string limitName, string comment, string DBName, string LoginID)
        {
            // New groups are written with flagdel=1 so the existence checks and the list queries
            // see them at once; CreateTime holds the server's current local time as text.
            string strSql = "INSERT INTO limitGroup(limitCode,limitName,comment,flagdel,CreateTime)VALUES('{0}','{1}','{2}',1,'{3}')";
            object[] objArr = { SqlEscape(limitCode), SqlEscape(limitName), SqlEscape(comment), DateTime.Now.ToString() };
            string sql = string.Format(strSql, objArr);
            bool InsertIsSucceed = DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnection(DBName), sql) > 0 ? true : false;
            // The log entry is written only after a successful insert, and its result is not
            // checked, so the return value reflects the insert alone.
            if (InsertIsSucceed)  //处理日志
            {
                sql = string.Format(@"exec P_INSERT_SYSLOG @sTitle = '新增权限组',@sContent = '权限组{0}',@sType = '权限管理',@sSructure = '企业办公',@sCzy = '{1}',@dDate = null;", SqlEscape(limitCode), SqlEscape(LoginID));
                int c = DbHelperSQL.ExecuteSql(DbHelperSQL.GetConnection(DBName), sql);
            }
            return InsertIsSucceed;
        }
        /// <summary>
        /// 新增权限组时检查组名是否已存在
        /// </summary>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool ExistEditLimitGroup(string LimitId, string limitCode, string limitName, string DBName)
        {
            // Same conflict rule as ExistLimitGroup, but the group being edited is excluded by its
            // own id, so saving a group with its unchanged code and name is not reported as a
            // duplicate.
            string sqlcount = "select count(1) from limitGroup(NOLOCK) where FlagDel=1 and (limitCode='{0}' or limitName='{1}' ) and id<>'{2}'";
            object[] objArr = { SqlEscape(limitCode), SqlEscape(limitName), SqlEscape(LimitId) };
            string sql = string.Format(sqlcount, objArr);
            return int.Parse(DbHelperSQL.GetSingle(DbHelperSQL.GetConnection(DBName), sql).ToString()) > 0 ? true : false;
        }
        /// <summary>
        /// 查询系统默认权限菜单树
        /// </summary>
        /// <returns></returns>
        public override DataTable GetWLTServTreeList(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns every Check_Menu node with no filter, as the full default tree.
            strSql.Append("select treeid,parentid,MenuName as Title from Check_Menu(NOLOCK) ");
            return DbHelperSQL.ExecuteDataTable(DbHelperSQL.GetConnection(DBName), CommandType.Text, strSql.ToString(), null);
        }
        /// <summary>
        /// 快捷设置权限菜单树
        /// </summary>
        /// <returns></returns>
        public override DataTable GetFastSetRightsGroup(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Nodes with an empty or null TreeId are left out because they could not be placed in
            // the tree.
            strSql.Append("select treeid,parentid,MenuName as Title,showBox from Check_Menu WHERE ISNULL(IS_MOBILE_NODE, '') in (0, 2) and ISNULL(TreeId, '') <> ''");
            return DbHelperSQL.ExecuteDataTable(DbHelperSQL.GetConnection(DBName), CommandType.Text, strSql.ToString(), null);
        }
        /// <summary>
        /// 根据权限组ID获取权限集合
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override DataTable GetRightsByRightsGroupId(string id, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // For each live item of the group, a subquery fetches the trimmed AttributeList of the
            // menu whose ittopkey equals the item's LimitItemID and returns it as MenuName;
            // because a1.flagdel=1 sits in the WHERE clause, a group with no live items yields no
            // rows.
            strSql.Append("select (select rtrim(AttributeList) from Check_Menu where ittopkey=a1.LimitItemID) MenuName  from limitGroup as ug left join limitItemList as a1 ON ug.id=a1.LimitId where ug.id='" + SqlEscape(id) + "' and a1.flagdel=1 and ug.FlagDel=1");
            return DbHelperSQL.ExecuteDataTable(DbHelperSQL.GetConnection(DBName), CommandType.Text, strSql.ToString(), null);
        }
    }
}
