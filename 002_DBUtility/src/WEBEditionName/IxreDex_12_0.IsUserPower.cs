/*
 * Builds SQL text for a user-management database picked by DBName and runs it through SqlHelper,
 * returning DataTables, counts or success flags. Each database call opens its own connection
 * through CreateSqlConnForUserManage, and most string inputs pass through SqlSafe before being
 * placed inside quoted literals. Paged lists run a count query first, which fills the ref count,
 * then a row_number() query that keeps rows with pagesize*(page-1) < ROWID <= pagesize*page. The
 * limit-group methods check, add, edit and unlink groups across TD_Limit, TD_LimitSetting and
 * WLT_RightsSetting.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using DBUtility;
using System.Data.SqlClient;
using Model;
using System.Linq;
using Newtonsoft.Json;

namespace DBUtility.WEBEditionName
{
    /**
     * HH2.0IISyvoVio DBUtility.WEBEditionName.IxreDex_12_0
     **/
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        //转义SQL字符串中的单引号
        private static string SqlSafe(string value)
        {
            // Doubling each single quote keeps the value inside a '...' literal. Null comes back
            // as null, and string concatenation or string.Format then inserts it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        //HH2.0IISyvoVio 判断是否是二级权限角色，0为二级权限
        public override string IsUserPower(string DBName)
        {
            // Counts every member of this role, whatever the user. Count(*) always returns exactly
            // one row, so Rows[0][0] holds the count, and ToString turns 3 into "3".
            string strSql = "Select Count(*) From RoleUsers Where RoleId='410106'";
            return SqlHelper.ExecuteDataTable(CreateSqlConnForUserManage(DBName), strSql)
                 .Rows[0][0].ToString();
        }

        //HH2.0IISyvoVio 判断是否是二级权限角色，0为二级权限
        public override DataTable IsUserLimit(string loginid, string DBName)
        {
           // The role compared is one above the smallest RoleId in Roles. The table has no rows
           // when the login does not hold that role, so callers must test Rows.Count.
           return SqlHelper.ExecuteDataTable(CreateSqlConnForUserManage(DBName), "Select RoleId From RoleUsers Where RoleId=(Select min(RoleId)+1 from Roles) And LoginId='" + SqlSafe(loginid) + "'");
        }

        //HH2.0IISyvoVio 获取移动模块列表
        public override DataTable GetWLTUserRightsList(int page, int pagesize, ref int count, string where, string DBName)
        {
            StringBuilder strsql = new StringBuilder("");
            // The filter is added only for non-empty text, and the same text is matched against
            // AgentID or Name. For example, "ab" appends " AND ( AgentID like '%ab%' or  Name like
            // '%ab%')".
            if (!string.IsNullOrEmpty(@where))
            {
                strsql.AppendFormat(" AND ({0} {1} like '%{2}%' or {3} {4} like '%{5}%')", "", "AgentID", SqlSafe(@where), "", "Name", SqlSafe(@where));
            }

            // The count uses the same filter as the page query, so the total matches the rows
            // being paged.
            count = (int)SqlHelper.ExecuteScalar(CreateSqlConnForUserManage(DBName), "SELECT count(*) from [V_MultRightsTree] WHERE 1=1" + strsql.ToString());

            // For pagesize 20 and page 3 this keeps ROWID 41 to 60. Pages start at 1; page 0 gives
            // the empty range -20 < ROWID <= 0.
            string sqlStr = string.Format("select * from ( select row_number() over(order by ID) as ROWID,* from [V_MultRightsTree] WHERE 1=1{2}) t where ROWID>{0}*({1}-1) and ROWID<={0}*({1})", pagesize, page, strsql.ToString());

            return SqlHelper.ExecuteDataTable(CreateSqlConnForUserManage(DBName), sqlStr);
        }

        //获取附加信息列表
        public override DataTable GetisstopUserRegister(string typeid, string VirualName, string DBName)
        {
            string strWhere = "";
            // With a name, users of every type whose UserName contains it are returned. Without
            // one, rows with UserType '1' are left out.
            if (!string.IsNullOrEmpty(VirualName))
            {
                strWhere = "AND (UserName LIKE '%" + SqlSafe(VirualName) + "%')";
            }
            else
            {
                strWhere = " and UserType<>'1'";
            }

            // typeid becomes the column alias for both UserName and LoginID. The CASE maps
            // UserType codes -1 to 4 to labels, and any other code falls back to '待审核'.
            string strSql = @"SELECT 用户类型调试,LoginID,UserName AS '" + SqlSafe(typeid) + @"',LoginID AS '" + SqlSafe(typeid) + @"',wltkey,特殊用户,
                                                 Case When UserType=-1 Then '待审核' When UserType=0 Then '团体客户' When UserType=1 Then '内管用户' When UserType=2 Then '零售客户' When UserType=3 Then '二级代理商' When UserType=4 Then '一级代理商' Else '待审核' End  AS '用户类型'
                                             FROM V_Bus_User WHERE 1=1 " + strWhere;


            DataTable dt = SqlHelper.ExecuteDataTable(CreateSqlConnForUserManage(DBName), strSql);

            return dt;
        }

        public override bool updateBindingPnoneMode(string loginid, string guid, string DBName)
        {
            // Stores the guid in UserVarcharC1 and sets PasswordType to 1. Returns false when
            // loginid matches no row.
            string strSql = string.Format("UPDATE wlt_Users SET UserVarcharC1='{0}',PasswordType=1 WHERE loginid='{1}'", SqlSafe(guid), SqlSafe(loginid));

            return SqlHelper.ExecuteNonQuery(CreateSqlConnForUserManage(DBName), strSql) > 0 ? true : false;
        }

        public override bool delBindingPnoneMode(string loginid, string DBName)
        {
            // Undoes updateBindingPnoneMode: it clears UserVarcharC1 and sets PasswordType back to
            // 0.
            string strSql = string.Format("UPDATE wlt_Users SET UserVarcharC1='',PasswordType=0 WHERE loginid='{0}'", SqlSafe(loginid));

            return SqlHelper.ExecuteNonQuery(CreateSqlConnForUserManage(DBName), strSql) > 0 ? true : false;
        }

        //获取权限组
        public override DataTable GetRightsGroup(string DBName, int pagesize, int page, ref int count)
        {
            // Uses the same page window as GetWLTUserRightsList, over all TD_Limit rows with no
            // filter.
            string strSql = string.Format("select * from ( select row_number() over(order by ID) as ROWID,* from TD_Limit) t where ROWID>{0}*({1}-1) and ROWID<={0}*({1})", pagesize, page);

            string countStr = string.Format("select  count(*) from TD_Limit");
            count = (int)SqlHelper.ExecuteScalar(CreateSqlConnForUserManage(DBName), countStr);

            return SqlHelper.ExecuteDataTable(CreateSqlConnForUserManage(DBName), strSql);
        }

        /// <summary>
        /// 获取权限组配置列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetWLTRightsSetting(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            // strWhere is appended as given after "where 1=1", so it must begin with AND and may
            // use the alias r. The page query below uses the same filter.
            count = (int)SqlHelper.ExecuteScalar(CreateSqlConnForUserManage(DBName), string.Format("select count(*) from WLT_RightsSetting r where 1=1 {0}", strWhere));

            StringBuilder strSql2 = new StringBuilder();
            // zw joins the tree name and the group name, each cast to NVARCHAR(50). If either
            // subquery finds no row, the + yields NULL for the whole column.
            strSql2.Append(string.Format(@"select * from (select *,row_number() over(order by ID) as RowId,
                                             Cast('权限树:'+(select Name from V_MultRightsTree t where t.id =r.MultRightsTreeId) as NVARChar(50))+Cast('权限组:'+(select LimitName from TD_Limit l where l.Id =r.LimitId) as NVARChar(50)) as zw from WLT_RightsSetting r where 1=1 {0}) t where t.RowId>{1}*({2}-1) and t.RowId<={1}*({2})", strWhere, pagesize, page));

            return SqlHelper.ExecuteDataTable(CreateSqlConnForUserManage(DBName), strSql2.ToString());
        }

        public override bool ExistLimitGroup(string limitCode, string limitName, string DBName)
        {
            // A clash on either the code or the name alone is enough to return true.
            string strSql = string.Format("select count(*) from TD_Limit where LimitCode='{0}' or LimitName='{1}'", SqlSafe(limitCode), SqlSafe(limitName));

            return (int)SqlHelper.ExecuteScalar(CreateSqlConnForUserManage(DBName), strSql) > 0;
        }

        public override bool EditLimitGroup(string LimitId, string limitCode, string limitName, string comment, string DBName)
        {
            // Id is compared as a quoted string. The method returns true when at least one row
            // changed.
            string strSql = "update TD_Limit set LimitCode='{0}',LimitName='{1}',Comment='{2}' where Id='{3}'";
            object[] ins = new object[4] { SqlSafe(limitCode), SqlSafe(limitName), SqlSafe(comment), SqlSafe(LimitId) };

            return SqlHelper.ExecuteNonQuery(CreateSqlConnForUserManage(DBName), string.Format(strSql, ins)) > 0;
        }

        public override bool DelLimitGroup(string id, string DBName)
        {
            // Looks for settings that point at the group before deleting anything.
            string strSql = string.Format("select count(*) from WLT_RightsSetting where LimitId='{0}'", SqlSafe(id));

            if ((int)SqlHelper.ExecuteScalar(CreateSqlConnForUserManage(DBName), strSql) > 0)
            {
                /// 将权限组与权限配置对应关系移除
                strSql = string.Format("delete from WLT_RightsSetting where LimitId='{0}'", SqlSafe(id));
                // This removes only WLT_RightsSetting rows for the group; nothing is deleted from
                // TD_Limit here.
                int seleCount = SqlHelper.ExecuteNonQuery(CreateSqlConnForUserManage(DBName), strSql);

                return seleCount > 0 ? true : false;
            }

            // When no settings reference the group, nothing is deleted and the result is still
            // true.
            return true;
        }

        //获取手机移动权限配置列表
        public override DataTable GetWLTMobileTreeList(string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            // Takes rows whose FolderPath is '20'. isCheck is a constant 0 for the caller to set,
            // and ParentId is forced to 0 so all rows sit at one level.
            strSql.Append(string.Format(@"select 0 isCheck,Id,0 ParentId,FolderName,ParentID,SortIndex 
                                          from WLT_MultRightsDetail Where [FolderPath]='20' Order By SortIndex"));

            return SqlHelper.ExecuteDataTable(CreateSqlConnForUserManage(DBName), strSql.ToString());
        }

        //添加权限组，返回
        public override bool AddLimitGroup(string limitCode, string limitName, string comment, string DBName, string LoginID)
        {
            string strSql = "insert into TD_Limit(LimitCode,LimitName,Comment,CreateDate) values('{0}','{1}','{2}','{3}')";
            // CreateDate is DateTime.Now formatted by the current culture's ToString.
            object[] ins = new object[4] { SqlSafe(limitCode), SqlSafe(limitName), SqlSafe(comment), DateTime.Now.ToString() };

            bool isInsert = SqlHelper.ExecuteNonQuery(CreateSqlConnForUserManage(DBName), string.Format(strSql, ins)) > 0;

            if (isInsert)
            {
                // Copies every MultRightsTreeID of an existing group into the new group. The
                // source group is the one whose LimitCode equals the LoginID argument, and the new
                // group's Id is looked up by its own LimitCode. If no group has that code, nothing
                // is copied, and the copy count does not affect the result.
                strSql = string.Format("insert into TD_LimitSetting ([MultRightsTreeID],[LimitId]) select MultRightsTreeID,(select Id from TD_Limit where LimitCode='{0}') LimitId from TD_LimitSetting Where LimitId=(select Id from TD_Limit where LimitCode='{1}')", SqlSafe(limitCode), SqlSafe(LoginID));
                int ss = SqlHelper.ExecuteNonQuery(CreateSqlConnForUserManage(DBName), strSql);
            }

            return isInsert;
        }

        //权限组是否可修改（避免修改后的值与之前权限已建组的重复）
        public override bool ExistEditLimitGroup(string LimitId, string limitCode, string limitName, string DBName)
        {
            // Leaves out the group's own row, so keeping its current code or name does not count
            // as a clash.
            string strSql = string.Format("select count(*) from TD_Limit where (LimitCode='{0}' or LimitName='{1}') and Id!='{2}'", SqlSafe(limitCode), SqlSafe(limitName), SqlSafe(LimitId));

            return (int)SqlHelper.ExecuteScalar(CreateSqlConnForUserManage(DBName), strSql) > 0;
        }

        public override DataTable GetWLTServTreeList(string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            // Returns every service-file row, with isCheck fixed at 0.
            strSql.Append(string.Format(@"select 0 isCheck,Id,ParentId,FolderName from [V_ServiceFile] Order By SortIndex"));

            return SqlHelper.ExecuteDataTable(CreateSqlConnForUserManage(DBName), strSql.ToString());
        }

        /// <summary>
        /// 获取快速配置权限组
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetFastSetRightsGroup(string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            // Returns all groups in Id order, without paging.
            strSql.Append(string.Format(@"select LimitCode,LimitName,Comment,CreateDate from TD_Limit Order By Id"));

            return SqlHelper.ExecuteDataTable(CreateSqlConnForUserManage(DBName), strSql.ToString());
        }

        /// <summary>
        /// 根据权限组ID获取权限
        /// </summary>
        /// <param name="id"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetRightsByRightsGroupId(string id, string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            // In LIKE, '_' matches exactly one character, so ids that start with 5 and are at
            // least two characters long are left out.
            strSql.Append(string.Format(@"select MultRightsTreeId from WLT_RightsSetting where LimitId='{0}' And MultRightsTreeId Not Like '5_%'", SqlSafe(id)));

            return SqlHelper.ExecuteDataTable(CreateSqlConnForUserManage(DBName), strSql.ToString());
        }
    }
}
