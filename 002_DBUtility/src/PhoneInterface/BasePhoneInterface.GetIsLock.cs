/*
 * Runs the phone client's SQLite reads and writes for customer lock checks, visit check-in and
 * check-out, document and poster lists, sign-in reports and visit dates, with each call opening a
 * SQLiteHelper on the given database name. Visit rows in wolinbproperty move through three steps.
 * InsertData creates a row with status '已签到' and syncflag 0. FinishData then stamps the end time,
 * the finishing login and syncflag 1. GetSignTotalDatadal reads those rows back and, for
 * non-admins, filters on the login that FinishData wrote. Values are put into SQL text either
 * through EscapeSql inside quotes or through SqlLiteral.
 */
using System;
using System.Data;
using System.Text;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机端调用公共方法抽象类
    /// </summary>
    public abstract partial class BasePhoneInterface
    {

        /// <summary>
        /// 生成SQL字面量：整数原样输出，其他值加引号并转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlLiteral(string value)
        {
            // Whitespace is trimmed first because AllowLeadingSign alone rejects leading and
            // trailing spaces. So " 42 " becomes 42, "-7" stays -7 and "+5" becomes 5. Input that
            // fails to parse, such as "12a" or a number too big for a long, falls through to the
            // quoted form.
            long number;
            if (value != null && long.TryParse(value.Trim(), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            // Anything that is not a plain integer is passed through EscapeSql and wrapped in
            // single quotes, so "12a" becomes '12a' in the SQL.
            return "'" + EscapeSql(value) + "'";
        }

        /// <summary>
        /// 判断往来单位是否被锁定，不允许业代进入
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="btypeid"></param>
        /// <returns></returns>
        public bool GetIsLock(string DbName, string btypeid)
        {
            // SqlLiteral lets a numeric id compare as a number and any other id compare as a
            // quoted string.
            string strSql = "select lockedaction from wholintegbtype where wholintegbtypeid =" + SqlLiteral(btypeid) + " and deleted = 0";
            DataTable dt = new DBUtility.SQLiteHelper(DbName).ExecuteDataSet(strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Only a value whose string form is exactly "False" counts as unlocked. A stored
                // true gives "True", and a DBNull converts to an empty string, so both return
                // true. When no undeleted row matches, the else branch returns false.
                return Convert.ToString(dt.Rows[0]["lockedaction"]) != "False";
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 生成ID
        /// </summary>
        /// <returns></returns>
        private string GenerateId()
        {
            long lStamp = 1;
            // A GUID has 16 bytes, so the loop multiplies the 8 even-indexed bytes, each plus one
            // (range 1..256). The product can exceed the range of long. It then wraps, because C#
            // arithmetic is unchecked unless the build enables checking.
            byte[] guid = Guid.NewGuid().ToByteArray();
            for (int i = 0; i < guid.Length; i += 2) lStamp *= (guid[i] + 1);
            // The current tick count is subtracted from the product, so the number after "_" may
            // be negative.
            return "_" + (lStamp - DateTime.Now.Ticks);
        }

        /// <summary>
        /// 插入拜访表数据
        /// </summary>
        /// <returns></returns>
        public string InsertData(InsertBTypeNoteRootObject m)
        {
            string result = "";
            string formatDateString = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            string[] sqAry = new string[15];
            // Columns and values line up in order. Status is fixed at '已签到', then lsmywerp,
            // customer id, visit date, then the server's current time as the start time. Next come
            // positionx, syncflag 0 (inside sqAry[10]), positiony and mobtypename.
            sqAry[0] = "insert into wolinbproperty (wolinbot_status,lsmywerp,wholintegbtypeid,wolinbotdate,wolinbotstarttm,positionx,syncflag,positiony,mobtypename) values ('已签到','";
            sqAry[1] = EscapeSql(m.lsmywerp);
            sqAry[2] = "','";
            sqAry[3] = EscapeSql(m.WHOLINTEGBTYPEID);
            sqAry[4] = "','";
            sqAry[5] = EscapeSql(m.WOLINBOTDATE);
            sqAry[6] = "','";
            sqAry[7] = formatDateString;
            sqAry[8] = "','";
            sqAry[9] = EscapeSql(m.positionx);
            sqAry[10] = "',0,'";
            sqAry[11] = EscapeSql(m.positiony);
            sqAry[12] = "','";
            sqAry[13] = EscapeSql(m.mobtypename);
            sqAry[14] = "')";

            string sql = string.Concat(sqAry);
            // Returns "1" when at least one row was inserted, otherwise an empty string.
            result = new DBUtility.SQLiteHelper(m.DbName).ExecuteNonQuery(sql) > 0 ? "1" : "";

            return result;
        }

        /// <summary>
        /// 完成操作相当于拜访时间，结束时间
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="LoginID"></param>
        /// <param name="NoteID"></param>
        public bool FinishData(string DbName, string LoginID, string NoteID, string Comment)
        {
            bool result = false;
            string formatDateString = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // The last slot, sqAry[12], is never assigned. string.Concat treats the null as empty.
            string[] sqAry = new string[13];
            sqAry[0] = "update ";
            sqAry[1] = "wolinbproperty";
            // Records the finishing login in wopropertwcode. GetSignTotalDatadal filters non-admin
            // users on this column.
            sqAry[2] = " set wopropertwcode='" + EscapeSql(LoginID) + "'";
            sqAry[3] = ", wolinbotendtm='";
            sqAry[4] = formatDateString;
            // The end time and the sync date get the same timestamp string, and syncflag 1 marks
            // the row as finished for sync.
            sqAry[5] = "',syncflag=1,syncdate='";
            sqAry[6] = formatDateString;
            sqAry[7] = "',comment='";
            sqAry[8] = EscapeSql(Comment);
            sqAry[9] = "' where wolinbotid='";
            sqAry[10] = EscapeSql(NoteID);
            // Only undeleted rows still in the checked-in status are updated. The status itself is
            // not changed here, so the row still matches this condition afterwards.
            sqAry[11] = "' and deleted=0 and wolinbot_status='已签到'";

            string sql = string.Concat(sqAry);
            result = new DBUtility.SQLiteHelper(DbName).ExecuteNonQuery(sql) > 0 ? true : false;

            return result;
        }

        /// <summary>
        /// 获取表格照片
        /// </summary>
        /// <returns></returns>
        public DataTable GetPTypeImageList(GetPTypeImageRootListObject model)
        {
            // Hyphens are removed before SqlLiteral. A GUID-like id therefore becomes a quoted
            // string, and an id such as "-12" becomes the number 12.
            string Sql = "select * from tdocument where parentid=" + SqlLiteral(model.imagetypeid.Replace("-", "")) + " and deleted=0";

            return new DBUtility.SQLiteHelper(model.DbName).ExecuteDataSet(Sql).Tables[0];
        }

        #region 回掉处理

        /// <summary>
        /// 自定义测试
        /// </summary>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public string BusinessReportDataSource(string DbName)
        {
            DataTable dt = new DataTable();
            string res = "";
            // Any failure, including a missing table, is caught. The method then returns an empty
            // string, just as when the table has no rows.
            try
            {
                string strSql = "select id from test_table limit 1";
                dt = new DBUtility.SQLiteHelper(DbName).ExecuteDataSet(strSql.ToString()).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    res = dt.Rows[0]["id"].ToString();
                }
            }
            catch (Exception)
            {

            }
            return res;
        }
        #endregion

        #region 分类

        /// <summary>
        /// 获取分类二维码所有QRCode
        /// </summary>
        /// <returns></returns>
        public DataTable GetDocumentsClass(string DbName, string ParID,string LoginID)
        {
            string strSql = "select * from tdocument where deleted=0 and parentid=" + SqlLiteral(ParID);
            return new DBUtility.SQLiteHelper(DbName).ExecuteDataSet(strSql).Tables[0];
        }
        #endregion

        #region 海报

        /// <summary>
        /// 删除业代海报
        /// </summary>
        /// <returns></returns>
        public bool DeleteBelrator_PtypeCollection(string DbName,string loginid)
        {
            StringBuilder strSql = new StringBuilder();
            // Deletes only this login's posters that are still '未上传'. The method returns false
            // when none matched.
            strSql.Append("delete from belrator_phote where woph_status='未上传' and wosowcode='" + EscapeSql(loginid) + "'");
            int res = new DBUtility.SQLiteHelper(DbName).ExecuteNonQuery(strSql.ToString());
            if (res > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取海报列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetPtypeCollection(string DbName,string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // strWhere is appended as-is after "1=1 ", so callers pass a fragment that starts with
            // a connective such as " and".
            strSql.Append("select * from belrator_phote where deleted=0 and 1=1 " + strWhere);
            return new DBUtility.SQLiteHelper(DbName).ExecuteDataSet(strSql.ToString()).Tables[0];
        }
        #endregion

        /// <summary>
        /// 获取报表签到统计数据
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public DataTable GetSignTotalDatadal(string DbName, string BeginDate, string EndDate, string LoginID,string UserID)
        {
            DataTable dt = new DataTable();
            // This call is outside the try, so an exception from it reaches the caller rather than
            // producing an empty table.
            string sql = CommSQLBuilder.GetSignTotalDatadalSql(this, DbName, BeginDate, EndDate, UserID, LoginID);
            string sqlWhere = "";
            if (UserID.IsNullOrEmpty() == false)
            {
                sqlWhere += " and lsmywerp='" + EscapeSql(UserID) + "'";
            }
            // The date range is applied only when both ends are given. Comparison goes through
            // SQLite's date() on both sides, so time parts are ignored.
            if (BeginDate.IsNullOrEmpty() == false && EndDate.IsNullOrEmpty() == false)
            {
                sqlWhere += " and date(WOLINBOTDATE)>=date('" + EscapeSql(BeginDate) + "') and date(WOLINBOTDATE)<=date('" + EscapeSql(EndDate) + "')";
            }

            try
            {
                ImageQueryService pub = new ImageQueryService();
                string order = "";
                // Admins see every visit. Other users see only rows whose wopropertwcode equals
                // their login, meaning visits they finished through FinishData.
                if (pub.Sys_IsAdmin(DbName, LoginID))
                {
                    order = String.Format(" order by lsmywerp,WOLINBOTDATE");
                }
                else
                {
                    order = String.Format(" where wopropertwcode='{0}' order by lsmywerp,WOLINBOTDATE", EscapeSql(LoginID));
                }
                string[] cmd = new string[5];
                cmd[0] = "select br.wolinbotid, br.lsmywerp, tw.workername , ";
                // The builder's SQL sits between "workername ," and "as btypename", so it must be
                // a single select-list expression.
                cmd[1] = sql;
                // {1} places the user and date filters inside the wolinbproperty subquery. The
                // login match against twork ignores case. Grouping wholintegbtype by parentid
                // yields one tel per parent, taken from one of the group's rows.
                cmd[2] = " as btypename, br.*,ba.tel from (select * from wolinbproperty where deleted = 0{1}) br left join twork tw on(br.lsmywerp = tw.username collate nocase) left join (select parentid,tel from wholintegbtype where deleted=0 group by parentid)ba on br.wholintegbtypeid=ba.parentid ";
                cmd[3] = order;
                cmd[4] = "";

                // LoginID fills {0} and sqlWhere fills {1} in the concatenated text.
                string sqlCommon = String.Format(String.Concat(cmd), LoginID, sqlWhere);

                dt = new DBUtility.SQLiteHelper(DbName).ExecuteDataSet(sqlCommon.ToString()).Tables[0];
            }
            catch (Exception)
            {
                // Any failure in the admin check or the query gives the caller an empty table.
                dt = new DataTable();
            }
            return dt;
        }


        public bool updateVisitDate(string DbName, string btypeid, string visitDate)
        {
            if (btypeid.IsNullOrEmpty() == false)
            {
                // Both visitdate and modifydate receive the server's current time, and the id goes
                // in through SqlLiteral.
                string sql = "update wholintegbtype set visitdate='{1}' , modifydate='{1}' where wholintegbtypeid={0}";
                string param = SqlLiteral(btypeid);
                string formatDateString = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string cmdText = string.Format(sql, param, formatDateString);
                int result = new DBUtility.SQLiteHelper(DbName).ExecuteNonQuery(cmdText);
                // Returns true only when a row was updated. An empty id or no matching customer
                // returns false.
                if (result > 0)
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
            return false;
        }
    }
}
