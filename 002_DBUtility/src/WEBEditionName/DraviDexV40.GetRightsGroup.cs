/*
 * Manages rights groups and their menu, data and price permissions in the database chosen by
 * DBName. Each method fetches SQL text with QuerySql, fills in values through string.Format,
 * concatenation or DBHelperOra.StrSqlFormat, and runs it through DBHelperOra. The listing methods
 * run a count query and a paged query, returning the total through the ref count. Add, edit,
 * delete and bind methods turn affected-row counts into bools. AddFastSetRightsGroup only builds
 * SQL text, which a caller can then pass to UpdateFastSetRightsGroup to run.
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 权签通用 V4.0
    /// </summary>
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region 授权管理

        #region 权力组管理
        #region WLT_FastSetRightsGroup
        /// <summary>
        /// 预览大图打印 绑定权限
        /// </summary>
        /// <param name="loginid"></param>
        /// <param name="guid"></param>
        /// <returns></returns>
        public override bool updateBindingPnoneMode(string loginid, string guid, string DBName)
        {
            // The two arrays pair up by index: "PnoneMode" goes with N3_LoginID, an empty string
            // with N4_Mode, the guid with N1_GUID and the login id with N2_UniqueCode.
            string[] upd = { "N3_LoginID", "N4_Mode", "N1_GUID", "N2_UniqueCode" };
            string[] values = { "PnoneMode", "", guid, loginid };
            var _sqlstr = DBHelperOra.StrSqlFormat(this.QuerySql(Temp.SQL_63), upd, values);
            var _result = DBHelperOra.ExecuteSql(DBHelperOra.StrSqlReplaceParams(DBName), _sqlstr);
            // Success means exactly one affected row, so zero rows or more than one both yield
            // false.
            return _result == 1 ? true : false;
        }

        /// <summary>
        /// 预览大图打印 解除绑定
        /// </summary>
        /// <param name="loginid"></param>
        /// <returns></returns>
        public override bool delBindingPnoneMode(string loginid, string DBName)
        {
            // The delete template is filled with the "PnoneMode" mode, the login id and the
            // "N2_UniqueCode" name, and as with binding only exactly one affected row counts as
            // success.
            string _sqlstr = DBHelperOra.StrSqlFormat(this.QuerySql(Temp.SQL_64), "PnoneMode", loginid, "N2_UniqueCode");
            var _result = DBHelperOra.ExecuteSql(DBHelperOra.StrSqlReplaceParams(DBName), _sqlstr);
            return _result == 1 ? true : false;
        }
        /// <summary>
        /// 数据权限列表
        /// </summary>
        /// <param name="pagesize"></param>
        /// <param name="page"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public override DataTable GetRightsGroup(string DBName, int pagesize, int page, ref int count)
        {
            // page works as a row offset rather than a page number: page 20 with pagesize 10 asks
            // for rows 21 to 30.
            string _sqlstr1 = string.Format(this.QuerySql(Temp.SQL_65), page + 1, page + pagesize);
            string _sqlstr = string.Format(this.QuerySql(Temp.SQL_66));
            // The total comes from a separate query, and the cast unboxes the scalar directly, so
            // it throws unless the database hands back a boxed int.
            count = (int)DBHelperOra.GetSingle(DBHelperOra.StrSqlReplaceParams(DBName), _sqlstr);
            return DBHelperOra.StrSqlReplaceParams(DBName).Query(_sqlstr1).Tables[0];
        }

        /// <summary>
        /// 菜单功能权限列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="count"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetWLTRightsSetting(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            // strWhere is appended unchanged to both the count query and the page query, so both
            // results are filtered the same way.
            string _sqlstr = this.QuerySql(Temp.SQL_67) + strWhere;
            count = (int)DBHelperOra.GetSingle(DBHelperOra.StrSqlReplaceParams(DBName), _sqlstr);

            StringBuilder strSql = new StringBuilder();
            // The filter sits between the SQL_68 head and the SQL_415919 tail, and the joined text
            // is then formatted with the row bounds; any braces inside strWhere are therefore read
            // as format placeholders.
            strSql.Append(string.Format(this.QuerySql(Temp.SQL_68) + strWhere + this.QuerySql(Temp.SQL_415919), page + 1, page + pagesize));

            DataTable _dt = DBHelperOra.StrSqlReplaceParams(DBName).Query(strSql.ToString()).Tables[0];
            return _dt;
        }
        /// <summary>
        /// 判断名称是否重复
        /// </summary>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool ExistLimitGroup(string limitCode, string limitName, string DBName)
        {
            var _sql = string.Format(this.QuerySql(Temp.SQL_69), EscapeSqlValue(limitCode), EscapeSqlValue(limitName));
            // True when the count returned for the escaped code and name is above zero; the cast
            // throws unless the scalar is a boxed int.
            return (int)DBHelperOra.GetSingle(DBHelperOra.StrSqlReplaceParams(DBName), _sql) > 0;
        }
        /// <summary>
        /// 修改权限组
        /// </summary>
        /// <param name="LimitId"></param>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <param name="comment"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool EditLimitGroup(string LimitId, string limitCode, string limitName, string comment, string DBName)
        {
            string _sqlstr = this.QuerySql(Temp.SQL_70);
            // Order matters here: the template's placeholders {0} to {3} receive the code, the
            // name, the comment and then the id.
            object[] _paras = { EscapeSqlValue(limitCode), EscapeSqlValue(limitName), EscapeSqlValue(comment), EscapeSqlValue(LimitId) };
            _sqlstr = string.Format(_sqlstr, _paras);
            return DBHelperOra.ExecuteSql(DBHelperOra.StrSqlReplaceParams(DBName), _sqlstr) > 0;
        }
        /// <summary>
        /// 删除权限组
        /// </summary>
        /// <param name="id"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool DelLimitGroup(string id, string DBName)
        {
            string _sqlstr = DBHelperOra.StrSqlFormat(this.QuerySql(Temp.SQL_71), id);
            // The second statement runs only when the first one affected at least one row;
            // otherwise false comes back without running it.
            if (DBHelperOra.ExecuteSql(DBHelperOra.StrSqlReplaceParams(DBName), _sqlstr) > 0)
            {
                _sqlstr = DBHelperOra.StrSqlFormat(this.QuerySql(Temp.SQL_72), id);
                int _ret = DBHelperOra.ExecuteSql(DBHelperOra.StrSqlReplaceParams(DBName), _sqlstr);
                // The second statement counts as failed only when it returns -1, so zero affected
                // rows still yields true.
                return _ret == -1 ? false : true;
            }
            else
                return false;
        }
        /// <summary>
        /// 移动端菜单授权权限
        /// </summary>
        /// <returns></returns>
        public override DataTable GetWLTMobileTreeList(string DBName)
        {
            StringBuilder _sb = new StringBuilder();
            _sb.Append(this.QuerySql(Temp.SQL_73));
            return DBHelperOra.StrSqlReplaceParams(DBName).Query(_sb.ToString()).Tables[0];
        }
        /// <summary>
        /// 添加权限组
        /// </summary>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <param name="comment"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool AddLimitGroup(string limitCode, string limitName, string comment, string DBName, string LoginID)
        {
            string _sqlstr = this.QuerySql(Temp.SQL_74);
            // The timestamp comes from DateTime.Now.ToString() in the current culture's default
            // format, so its text depends on the server's culture settings.
            object[] _paras = { EscapeSqlValue(limitCode), EscapeSqlValue(limitName), EscapeSqlValue(comment), DateTime.Now.ToString() };
            _sqlstr = string.Format(_sqlstr, _paras);
            bool _ret = (DBHelperOra.ExecuteSql(DBHelperOra.StrSqlReplaceParams(DBName), _sqlstr) > 0);
            //添加后 默认添加进私有数据包 如单位名称是 "系统管理员"  数据包名称也相同  
            if (_ret)
            {
                // Runs only after the insert succeeded and uses limitCode and LoginID.
                _sqlstr = string.Format(this.QuerySql(Temp.SQL_3519996), EscapeSqlValue(limitCode), EscapeSqlValue(LoginID));
                var _rd = DBHelperOra.ExecuteSql(DBHelperOra.StrSqlReplaceParams(DBName), _sqlstr);
            }
            // The second statement's result is never checked, so the return value reflects the
            // first insert alone.
            return _ret;
        }
        /// <summary>
        /// 编辑是否重复
        /// </summary>
        /// <param name="limitCode"></param>
        /// <param name="limitName"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool ExistEditLimitGroup(string LimitId, string limitCode, string limitName, string DBName)
        {
            // This is the same check as ExistLimitGroup, with LimitId passed as a third value to
            // its own template.
            var _sql = string.Format(this.QuerySql(Temp.SQL_75), EscapeSqlValue(limitCode), EscapeSqlValue(limitName), EscapeSqlValue(LimitId));
            return (int)DBHelperOra.GetSingle(DBHelperOra.StrSqlReplaceParams(DBName), _sql) > 0;
        }
        /// <summary>
        /// 服务端菜单授权权限
        /// </summary>
        /// <returns></returns>
        public override DataTable GetWLTServTreeList(string DBName)
        {
            StringBuilder _sb = new StringBuilder();
            _sb.Append(this.QuerySql(Temp.SQL_76));
            return DBHelperOra.StrSqlReplaceParams(DBName).Query(_sb.ToString()).Tables[0];
        }
        /// <summary>
        /// 快速设置权限
        /// </summary>
        /// <returns></returns>
        public override DataTable GetFastSetRightsGroup(string DBName)
        {
            StringBuilder _sb = new StringBuilder();
            _sb.Append(this.QuerySql(Temp.SQL_77));
            return DBHelperOra.StrSqlReplaceParams(DBName).Query(_sb.ToString()).Tables[0];
        }
        /// <summary>
        /// 比对权限 取出那么用户的权限
        /// </summary>
        /// <param name="id"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetRightsByRightsGroupId(string id, string DBName)
        {
            StringBuilder _sb = new StringBuilder();
            // The escaped id is placed between two SQL fragments by concatenation rather than
            // through a format placeholder.
            _sb.Append(this.QuerySql(Temp.SQL_142) + EscapeSqlValue(id) + this.QuerySql(Temp.SQL_419243));
            return DBHelperOra.StrSqlReplaceParams(DBName).Query(_sb.ToString()).Tables[0];
        }
        /// <summary>
        /// 添加快速设置权限组
        /// </summary>
        /// <returns></returns>
        public override string AddFastSetRightsGroup(string userid, string limitType, string limitValue)
        {
            StringBuilder _sb = new StringBuilder();

            // Only limitType "2" leaves out the type clause; any other value, including null or
            // empty, appends SQL_79, the escaped limitType and SQL_189262.
            if (limitType == "2")
            {
                // The date uses the fixed pattern yyyy-MM-dd, so unlike AddLimitGroup its text
                // does not depend on culture.
                string[] _parts = { this.QuerySql(Temp.SQL_78), EscapeSqlValue(limitValue), this.QuerySql(Temp.SQL_235929), DateTime.Now.ToString("yyyy-MM-dd"),
                    this.QuerySql(Temp.SQL_419406), EscapeSqlValue(userid), this.QuerySql(Temp.SQL_396744) };
                _sb.Append(string.Concat(_parts));
            }
            else
            {
                string[] _parts = { this.QuerySql(Temp.SQL_78), EscapeSqlValue(limitValue), this.QuerySql(Temp.SQL_235929), DateTime.Now.ToString("yyyy-MM-dd"),
                    this.QuerySql(Temp.SQL_419406), EscapeSqlValue(userid), this.QuerySql(Temp.SQL_79),
                    EscapeSqlValue(limitType), this.QuerySql(Temp.SQL_189262) };
                _sb.Append(string.Concat(_parts));
            }
            // Nothing is executed here; the assembled text goes back to the caller.
            return _sb.ToString();
        }

        /// <summary>
        /// 快速设置更新
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int UpdateFastSetRightsGroup(string sql, string DBName)
        {
            // Runs the given SQL string exactly as passed and returns the helper's raw result
            // without interpreting it.
            return DBHelperOra.ExecuteSql(DBHelperOra.StrSqlReplaceParams(DBName), sql);
        }
        /// <summary>
        /// 获取价格统一监制的权限
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetWLTPriceRightsList(string userid, string DBName)
        {
            StringBuilder _sb = new StringBuilder();
            // userid is inserted twice, at two separate points between three SQL fragments.
            _sb.Append(this.QuerySql(Temp.SQL_80) + EscapeSqlValue(userid) + this.QuerySql(Temp.SQL_419928) + EscapeSqlValue(userid) + this.QuerySql(Temp.SQL_420268));
            return DBHelperOra.StrSqlReplaceParams(DBName).Query(_sb.ToString()).Tables[0];
        }
        #endregion
        #endregion


        #endregion

    }
}
