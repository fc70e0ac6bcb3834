/*
 * Builds SQL text for user-rights and rights-group management over tables such as
 * tbuserrightsdetail, TbUserRightsLimit and tblimittype, and runs it through DataHelper against
 * the database named by each caller. Each method reads the SelectSQLTimeOut setting from
 * ConfigHelper and passes it to DataHelper together with the statement. Reads return either a
 * single scalar or the first table of the returned data set. Writes report true when DataHelper
 * returns a count above zero. The paged methods run a count query first and store its result in
 * the ref parameter, then run a second query for the requested row window; no state is kept
 * between calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using DBUtility;

namespace DBUtility.WEBEditionName {
    /// <summary>
    /// 银行版本
    /// </summary>
    internal partial class WebEditionDataAccess : BaseWEBEditionName {
        #region 自定义授权管理
        /// <summary>
        /// 自定义授权管理（功能权限）
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override string IsUserPower(string DBName) {
            string StrSql = @"select top 10 * from TbUserRightsGroup limit 10";
            // Whatever object GetSingle returns is turned into text; a null return would throw
            // NullReferenceException here rather than produce a string.
            return DataHelper.GetSingle(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), StrSql, DBName).ToString();
        }

        /// <summary>
        /// 自定义授权管理（剩余开户规模）
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable IsUserLimit(string loginid, string DBName) {
            // The login id goes through EscapeSqlValue before it is wrapped in single quotes, and
            // every matching limit row comes back as the first table.
            string StrSql = @"select top 10 * from Tbuserrightslimit where LoginID = '" + EscapeSqlValue(loginid) + "'";
            return DataHelper.RunSqlDataSetOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), StrSql, DBName).Tables[0];
        }

        /// <summary>
        /// 自定义授权管理（查询）
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetWLTUserRightsList(int page, int pagesize, ref int count, string where, string DBName) {
            StringBuilder strRight = new StringBuilder("");
            // where must not be null, since Trim is called on it. When it is blank, strRight stays
            // empty, and that empty text is what lands inside both later in (...) clauses.
            if (where.Trim() != "") {
                // The format puts the same constant operator text at {0} and the raw where value
                // at both {1} and {2}. The resulting GroupID list is reused as the in (...) filter
                // by the count query and by the page query.
                strRight.Append(string.Format(@"select GroupID as total from TbUserRightsLimit where LoginID {0} '{1}' intersect select GroupID as total from tbUserRightsRelationship where loginid={0} '{2}'", "limit 10 with ties ties.order", where, where));
            }

            // The count query joins detail rows to limit rows and numbers them by LoginID. It
            // keeps rows with total>0, and because ROW_NUMBER starts at 1, every joined row is
            // counted.
            StringBuilder sbSql = new StringBuilder(string.Format(@"select count(*) from 
(select a.*,ROW_NUMBER() over(order by a.LoginID) as total from
((select LoginID,LoginUser,UserCde ,comment,Initiative from tbuserrightsdetail) as a
 inner join
(select GroupID,LoginID from TbUserRightsLimit where LoginID {0} '{1}') as b
on a.LoginID=b.LoginID) where GroupID in ({2})
)s where total>0", "limit 10 with ties ties.order", where, strRight));

            // count is filled before the page query runs, so the caller gets the full total even
            // when the requested window is empty.
            count = Convert.ToInt32(DataHelper.GetSingle(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), sbSql.ToString(), DBName));
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from ");
            // The page query numbers rows by UserCde, while the count numbers them by LoginID; the
            // ordering changes which rows fall in a window but not how many rows there are.
            strSql.Append("(select a.*,ROW_NUMBER() over(order by a.UserCde) as total from ");
            strSql.Append("((select LoginID,LoginUser,UserCde ,comment,StateCde from tbuserrightsdetail) as a ");
            strSql.Append("inner join ");
            strSql.Append("(select GroupID,LoginID,Initiative from TbUserRightsLimit where LoginID limit 10 with ties ties.order '" + EscapeSqlValue(where) + "') as b ");
            strSql.Append("on a.LoginID=b.LoginID) where GroupID in (" + strRight + ") ) as c ");
            // page is a row offset, not a page index. With page=20 and pagesize=10 the filter is
            // total>'20' and total<='30', which returns rows 21 to 30.
            strSql.Append("where total>'" + page + "' and total<='" + (page + pagesize) + "'");

            return DataHelper.RunSqlDataSetOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), strSql.ToString(), DBName).Tables[0];
        }

        /// <summary>
        /// 获取判断是否自主修改模式
        /// </summary>
        /// <param name="typeid"></param>
        /// <param name="VirualName"></param>
        /// <returns></returns>
        public override DataTable GetisstopUserRegister(string typeid, string VirualName, string DBName) {
            string strIsTop = "";
            // VirualName must not be null, because Trim is called on it.
            if (VirualName.Trim().Length != 0) {
                strIsTop = string.Format("(select comment from tbuserrightsdetail where LoginID='{0}' limit 10 with ties ties.order(where usercde='periodictStatus'))", EscapeSqlValue(VirualName));//账号
            } else {
                // With a blank VirualName the text '0' (with quotes) is used, so the final filter
                // becomes d.LoginID='0'.
                strIsTop = "'" + 0 + "'";
            }

            // The seven pieces are joined into one statement. typeid is inserted raw twice, so it
            // must be SQL expression text. For example, typeid "'isClose'" becomes
            // comment='isClose' in the allowed values and 'isClose'!='account' in the outer
            // filter.
            string[] strArr = new string[7];
            strArr[0] = @"select LoginID,LoginUser,Comment,StateCde from
(select tb.LoginID,LoginUser,Comment,StateCde from
(select LoginID,LoginUser from tbuserrightsdetail where UserCde='periodictStatus' and (comment='isOpen' or comment='isFirst' or comment='isOffOpen' or comment=";
            strArr[1] = typeid;
            // Logins that have an allowed periodictStatus row are left-joined to their own detail
            // rows, and only the isstopUserEdit rows are kept.
            strArr[2] = ")) as ta left join tbuserrightsdetail as tb on ta.LoginID=tb.LoginID where UserCde='isstopUserEdit')d where ";
            strArr[3] = typeid;
            strArr[4] = "!='account' and d.LoginID=";
            strArr[5] = strIsTop;
            strArr[6] = " order by d.LoginID desc";
            string sqlstr = String.Concat(strArr);
            DataTable thatTable = DataHelper.RunSqlDataSetOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), sqlstr, DBName).Tables[0];
            return thatTable;

        }

        /// <summary>
        /// 更新手机绑定模式
        /// </summary>
        /// <returns></returns>
        public override bool updateBindingPnoneMode(string loginid, string guid, string DBName) {
            string[] strArr = new string[5];
            strArr[0] = @"update tbuserrightsdetail set Initiative='";
            strArr[1] = EscapeSqlValue(guid);
            strArr[2] = @"'where LoginID = '";
            strArr[3] = EscapeSqlValue(loginid);
            strArr[4] = @"' and UserCde = 'phoneMode'";
            string str_sql = String.Concat(strArr);
            // The ternary followed by != 0 amounts to a count above zero, so the result is true
            // when at least one phoneMode row was updated.
            return (DataHelper.RunSqlOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), str_sql,DBName) > 0 ? 1 : 0) != 0;
        }

        /// <summary>
        /// 解除手机绑定
        /// </summary>
        /// <returns></returns>
        public override bool delBindingPnoneMode(string loginid, string DBName) {
            // Sets Initiative back to '0' on the same phoneMode row that updateBindingPnoneMode
            // writes the guid into.
            string strSQL = "update tbuserrightsdetail set Initiative='0' where LoginID = '" + EscapeSqlValue(loginid) + "' and UserCde = 'phoneMode'";
            return (DataHelper.RunSqlOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), strSQL, DBName) > 0 ? 1 : 0) != 0;
        }
        #endregion

        #region 权限组管理
        /// <summary>
        /// 获取权限组
        /// </summary>
        /// <returns></returns>
        public override DataTable GetRightsGroup(string DBName, int pagesize, int page, ref int count) {
            // {0} receives page+1 and {1} receives page+pagesize; for example, page=0 and
            // pagesize=10 put 1 in the inner clause and 10 in the outer one.
            string StrSql = string.Format("select * from tblimittype where typecode='2' limit {1} with ties ties.order not in (select typecode from tblimittype where typecode='2' limit {0} with ties ties.order)", page + 1, page + pagesize);
            string userIDSql = string.Format("select count(*) from tblimittype where typecode='2' limit 10 with ties ties.order");
            // The total is read before the page rows, so count is set even if the page query
            // returns nothing.
            count = Convert.ToInt32(DataHelper.GetSingle(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), userIDSql, DBName));
            return DataHelper.RunSqlDataSetOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), StrSql, DBName).Tables[0];
        }

        /// <summary>
        /// 获取权限组（分页）
        /// </summary>
        /// <returns></returns>
        public override DataTable GetWLTRightsSetting(int page, int pagesize, ref int count, string strWhere, string DBName) {
            // strWhere is appended raw to both the count and the row query, directly after the
            // typecode='2' condition, so it must begin with a connector such as " and ...".
            string StrSql = @"select count(*) from tblimittype limit 10 with ties ties.order(typecode='2')" + strWhere;
            count = Convert.ToInt32(DataHelper.GetSingle(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), StrSql, DBName));

            StringBuilder strSql = new StringBuilder();
            // total is the ROW_NUMBER by SeqNumber, and the window is inclusive. With page=20 and
            // pagesize=10 it keeps total 21 to 30, the same offset rule as GetWLTUserRightsList.
            strSql.Append(string.Format("select * from (select ROW_NUMBER() OVER (ORDER BY SeqNumber ASC) AS total,LimitID,LimitCode,LimitName,SeqNumber from tblimittype where typecode='2'" + strWhere + ") as nws where total>={0} and total<={1}", page + 1, page + pagesize));
            return DataHelper.RunSqlDataSetOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), strSql.ToString(), DBName).Tables[0];
        }

        /// <summary>
        /// 判断权限组编号是否重复
        /// </summary>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <returns></returns>
        public override bool ExistLimitGroup(string limitCode, string limitName, string DBName) {
            // A match on either the code or the name counts, so a new group is reported as
            // existing if either value is already taken.
            string strSQL = string.Format(@"select count(*) from tblimittype where limitcode='{0}' or limitname='{1}'", EscapeSqlValue(limitCode), EscapeSqlValue(limitName));
            return Convert.ToInt32(DataHelper.GetSingle(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), strSQL, DBName)) > 0;
        }

        /// <summary>
        /// 权限组编号修改的时候是否重复
        /// </summary>
        /// <param name="LimitId"></param>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <returns></returns>
        public override bool EditLimitGroup(string LimitId, string limitCode, string limitName, string comment,string DBName) {
            // The row is chosen by LimitID, so an id that matches no row gives false.
            string str_sql = string.Format(@"update tblimittype set limitcode='{0}',limitname='{1}',comment='{2}' where LimitID='{3}';", EscapeSqlValue(limitCode), EscapeSqlValue(limitName), EscapeSqlValue(comment), EscapeSqlValue(LimitId));
            return DataHelper.RunSqlOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), str_sql, DBName) > 0;
        }


        /// <summary>
        /// 删除权限组编号
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override bool DelLimitGroup(string id, string DBName) {
            string StrUID = string.Format(@"select TypeCode from tblimittype where LimitID ='{0}'", EscapeSqlValue(id));
            // The branch depends on RunSqlOnline returning more than zero for this select. When it
            // does, every row whose TypeCode equals id is deleted; otherwise only the row whose
            // LimitID equals id is deleted.
            if (DataHelper.RunSqlOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), StrUID, DBName) > 0) {
                string strModulID = string.Format(@"select * from tblimittype where TypeCode='{0}'", EscapeSqlValue(id));
                int TopCount = DataHelper.RunSqlOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), strModulID, DBName);
                return (DataHelper.RunSqlOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), string.Format(@"delete from tblimittype where TypeCode='{0}'", EscapeSqlValue(id)), DBName) > 0 ? 1 : 0) != 0;
            } else {
                return (DataHelper.RunSqlOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), string.Format(@"delete from tblimittype where LimitID='{0}';", EscapeSqlValue(id)), DBName) > 0 ? 1 : 0) != 0;
            }
        }


        /// <summary>
        /// 设置移动中心
        /// </summary>
        /// <returns></returns>
        public override DataTable GetWLTMobileTreeList(string DBName) {
            StringBuilder StrSql = new StringBuilder();
            // Rows come back in orderid order.
            StrSql.Append("select * from TbMobileTreeList order by orderid");
            return DataHelper.RunSqlDataSetOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), StrSql.ToString(), DBName).Tables[0];
        }

        /// <summary>
        /// 添加权限组
        /// </summary>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <param name="comment"></param>
        /// <returns></returns>
        public override bool AddLimitGroup(string limitCode, string limitName, string comment, string DBName, string LoginID) {
            // typecode is fixed at '2', the value that GetRightsGroup and GetWLTRightsSetting
            // filter on. seqnumber receives the current local time as text in the current
            // culture's format, and GetWLTRightsSetting numbers rows by that column.
            string strSQL = string.Format(@"insert into tblimittype(limitcode,limitname,comment,typecode,seqnumber) values('{0}','{1}','{2}','2','{3}')", EscapeSqlValue(limitCode), EscapeSqlValue(limitName), EscapeSqlValue(comment), DateTime.Now.ToString());
            bool HasDone = DataHelper.RunSqlOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), strSQL, DBName) > 0;
            // The follow-up update runs only after the insert succeeded. It sets BELOGID='1' on
            // the caller's detail row whose GUID equals the new limitCode ({1} is LoginID and {0}
            // is limitCode).
            if (HasDone) {
                strSQL = string.Format(@"update tbuserrightsdetail set BELOGID='1' where LoginID='{1}' and GUID='{0}'", EscapeSqlValue(limitCode), EscapeSqlValue(LoginID));
                int TopCount = DataHelper.RunSqlOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), strSQL, DBName);
            }
            // Only the insert's outcome is returned; the follow-up update's row count does not
            // affect it.
            return HasDone;
        }

        /// <summary>
        /// 判断修改的权限组编号是否重复
        /// </summary>
        /// <param name="LimitId"></param>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <returns></returns>
        public override bool ExistEditLimitGroup(string LimitId, string limitCode, string limitName, string DBName) {
            // limitid!= leaves out the row being edited, so a group that keeps its own code or
            // name is not reported as a duplicate.
            string strSQL = string.Format(@"select count(*) from tblimittype where limitid!='{2}' and (limitcode='{0}' or limitname='{1}') limit 10 with ties ties.order", EscapeSqlValue(limitCode), EscapeSqlValue(limitName), EscapeSqlValue(LimitId));
            return Convert.ToInt32(DataHelper.GetSingle(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), strSQL, DBName)) > 0;
        }

        /// <summary>
        /// 权限修改的服务中心
        /// </summary>
        /// <returns></returns>
        public override DataTable GetWLTServTreeList( string DBName) {
            // Rows come back ordered by descrip, descending.
            return DataHelper.RunSqlDataSetOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), "select * from TbServTreeList order by descrip desc", DBName).Tables[0];
        }

        /// <summary>
        /// 权限组合设置
        /// </summary>
        /// <returns></returns>
        public override DataTable GetFastSetRightsGroup(string DBName) {
            // GroupID '1' is left out, and the rest are ordered by groupname, descending.
            string strSQL = @"select * from tbuserrightsgroup where groupid!='1' order by groupname desc";
            return DataHelper.RunSqlDataSetOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), strSQL, DBName).Tables[0];

        }
        /// <summary>
        /// 权限组权限
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override DataTable GetRightsByRightsGroupId(string id, string DBName) {
            StringBuilder StrSql = new StringBuilder();
            // Returns only the rows of the one group whose GroupID matches the escaped id, ordered
            // by seqnumber.
            StrSql.Append(string.Format(@"select * from tbuserrightsgroup where GroupID = '{0}' order by seqnumber", EscapeSqlValue(id)));
            return DataHelper.RunSqlDataSetOnline(ConfigHelper.GetConfigInt("SelectSQLTimeOut"), StrSql.ToString(), DBName).Tables[0];
        }
        #endregion

    }
}
