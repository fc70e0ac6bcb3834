/*
 * Builds SQL text for branch rows, user-right summaries and copying rights between logins, and
 * runs it through the helper that DbHelperSQL.GetDbHelper returns for the given DBName.
 * GetWLTBranchList first builds a map_id filter, optionally narrowed by a search term. It then
 * picks a query shape: one for the login SYSTEM, others chosen by a flag looked up per user.
 * GetWLTCopyRightsList lists users with counts of their Lib_right rows. DeleteWLTRights runs one
 * batch that replaces one login's rights with the type-2 rights of another.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {

        #region 版权单位相关
        /// <summary>
        /// 查询版权单位信息
        /// </summary>
        /// <param name="sqlWhere">查询条件(map_id字段在Lib_add_map表中的别名需要改为branch_id，对应版权单位的系统权限id)</param>
        /// <param name="order">排序</param>
        /// <param name="ParId">当前登录的用户系统权限id</param>
        /// <param name="UserId">登录名</param>
        /// <param name="DBName">对应版权单位的数据库名称</param> 
        /// <param name="search">查询条件</param>
        /// <returns></returns>
        public override DataTable GetWLTBranchList(string sqlWhere, string order, string ParId, string UserId, string DBName, string search)
        {
            string StrSql = "";
            string StrWhere = "";

            if (ParId != "")
            {
                // ParId goes into the IN list unchanged, so it must already be a comma-separated
                // id list; for example "3,7" gives " map_id in(3,7) ".
                StrWhere = " map_id in(" + ParId + ") ";
            }
            if (ParId == "")
            {
                // With no ParId, the filter falls back to the single id 81.
                StrWhere = " map_id in(81)";
            }
            // The search term is ANDed onto the id filter and matches a substring of either map_no
            // or map_name.
            if (!string.IsNullOrEmpty(search))
            {
                // Doubling single quotes keeps a term inside its SQL literal; for example O'Neil
                // becomes O''Neil.
                string _Search = search.Replace("'", "''");
                string[] _InParaH = new string[5];
                _InParaH[0] = "(map_no like '%";
                _InParaH[1] = _Search;
                _InParaH[2] = "%' or map_name like '%";
                _InParaH[3] = _Search;
                _InParaH[4] = "%')";
                // For example, search "ab" with ParId "3,7" gives " map_id in(3,7)  and (map_no
                // like '%ab%' or map_name like '%ab%')".
                StrWhere = StrWhere + " and " + string.Concat(_InParaH);
            }

            // None of these four locals is reassigned below, so every query shape gets the same
            // values for them.
            string Sort = "";
            string strField = "";
            string Branceno = "";
            string BranceName = "";
            // Only the exact login SYSTEM takes this shape, which adds the computed fitmentflag
            // column.
            if (UserId == "SYSTEM")
            {
                string[] _InPara1H = new string[16];
                // fitmentflag is 1 when V03RelateUpDoc has a row whose main_table_id equals this
                // row's map_id and whose html_file_name ends in the eight characters "_fitment";
                // otherwise it is 0.
                _InPara1H[0] = "select 'false' as checkflag,right_id,map_id,'fitmentflag'=case when exists(" +
                    "select top 1 main_table_id from V03RelateUpDoc(nolock) where V03RelateUpDoc.main_table_id=V03EstDocSummary.map_id and RIGHT(V03RelateUpDoc.html_file_name, 8)='_fitment' and V03RelateUpDoc.html_type=''" +
                    ") then 1 else 0 end ";
                _InPara1H[1] = strField;
                _InPara1H[2] = "";
                _InPara1H[3] = BranceName;
                _InPara1H[4] = "";
                _InPara1H[5] = Sort;
                _InPara1H[6] = "";
                _InPara1H[7] = Sort;
                _InPara1H[8] = "";
                _InPara1H[9] = Branceno;
                _InPara1H[10] = "";
                _InPara1H[11] = Sort;
                _InPara1H[12] = "";
                _InPara1H[13] = UserId;
                _InPara1H[14] = "";
                _InPara1H[15] = StrWhere;
                // string.Format is called with no arguments, so any single brace in the joined
                // text makes it throw FormatException.
                StrSql = string.Format(string.Concat(_InPara1H));
            }
            else
            {
                string StrRight = "" + UserId + "";
                // For other logins, a lookup through the same DBName helper returns a flag, and
                // that flag selects which query shape is built below.
                string _RightFlag = DbHelperSQL.GetDbHelper(DBName).GetFieldValue(StrRight, 0);
                if (_RightFlag == "")
                {
                    string[] _InPara2H = new string[12];
                    _InPara2H[0] = "";
                    _InPara2H[1] = Sort;
                    _InPara2H[2] = "";
                    _InPara2H[3] = strField;
                    _InPara2H[4] = "";
                    _InPara2H[5] = BranceName;
                    _InPara2H[6] = "";
                    _InPara2H[7] = Sort;
                    _InPara2H[8] = "";
                    _InPara2H[9] = Branceno;
                    _InPara2H[10] = "";
                    _InPara2H[11] = StrWhere;
                    StrSql = string.Format(string.Concat(_InPara2H));
                }
                else if (_RightFlag == "")
                {
                    string[] _InPara3H = new string[12];
                    _InPara3H[0] = "";
                    _InPara3H[1] = Sort;
                    _InPara3H[2] = "";
                    _InPara3H[3] = strField;
                    _InPara3H[4] = "";
                    _InPara3H[5] = BranceName;
                    _InPara3H[6] = "";
                    _InPara3H[7] = Sort;
                    _InPara3H[8] = "";
                    _InPara3H[9] = Branceno;
                    _InPara3H[10] = "";
                    _InPara3H[11] = StrWhere;
                    StrSql = string.Format(string.Concat(_InPara3H));
                }
                else
                {
                    string[] _InPara4H = new string[16];
                    _InPara4H[0] = "";
                    _InPara4H[1] = Sort;
                    _InPara4H[2] = "";
                    _InPara4H[3] = strField;
                    _InPara4H[4] = "";
                    _InPara4H[5] = BranceName;
                    _InPara4H[6] = "";
                    _InPara4H[7] = Sort;
                    _InPara4H[8] = "";
                    _InPara4H[9] = Branceno;
                    _InPara4H[10] = "";
                    _InPara4H[11] = Sort;
                    _InPara4H[12] = "";
                    _InPara4H[13] = UserId;
                    _InPara4H[14] = "";
                    _InPara4H[15] = StrWhere;
                    StrSql = string.Format(string.Concat(_InPara4H));
                }
            }
            // Every branch sends its query to the DBName helper, and only the first table of the
            // result is returned.
            return DbHelperSQL.GetDbHelper(DBName).Query(StrSql).Tables[0];
        }
        #endregion






        #region 权限相关

        /// <summary>
        /// 查询版权单位的权限设置列表
        /// </summary>
        /// <param name="where">sql查询条件</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override DataTable GetWLTCopyRightsList(string @where, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The left join keeps users who have no Lib_right rows; such a user gets one row with
            // cnt 0. A user with rights gets one row per right_id and right_name pair.
            strSql.Append(@"SELECT 'false' as checkflag,sys_user.user_name,COUNT(Lib_right.right_id) AS cnt,
sys_user.user_id,right_id,right_name FROM dbo.sys_user 
LEFT OUTER JOIN Lib_right ON sys_user.user_id=Lib_right.loginid 
GROUP BY sys_user.user_name,
sys_user.user_id,right_id,right_name 
" + where + "");
            return DbHelperSQL.GetDbHelper(DBName).Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 清除条件下对象的权限
        /// </summary>
        /// <param name="_LoginID">登录名</param>
        /// <param name="FromID">条件集合</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override int DeleteWLTRights(string _LoginID, string FromID, string DBName)
        {
            string _FromID = FromID == null ? null : FromID.Replace("'", "''");
            string _ToID = _LoginID == null ? null : _LoginID.Replace("'", "''");
            StringBuilder strSql = new StringBuilder();
            // The delete runs before the insert in the same batch. If FromID equals _LoginID, the
            // source rows are already gone and nothing is copied.
            strSql.Append("DELETE FROM Lib_right WHERE loginid='" + _ToID + @"'
               ");
            // Only source rows with right_type 2 are copied. branchcode is fixed to '10000' and
            // right_name to '操作', right_type is taken from the source's normal column, and
            // right_id, rightOperator and flag are carried over unchanged.
            strSql.Append("INSERT INTO Lib_right(Loginid,right_id,branchcode,right_name,right_type,expiredDate,rightOperator,flag) SELECT '" + _ToID +
                           "',right_id,'10000','操作',normal,'',rightOperator,flag FROM Lib_right WHERE loginid='" + _FromID +
                           "' AND right_type=2");
            // Both statements are sent as one batch, and the method returns whatever ExecuteSql
            // reports for it.
            return DbHelperSQL.GetDbHelper(DBName).ExecuteSql(strSql.ToString());
        }
        #endregion

    }
}
