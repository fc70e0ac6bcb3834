/*
 * Data-access methods for one database edition, each building a SQL string and running it through
 * DbHelperSQL against the connection that klbase picks from DBName. They cover the ProcedureTime
 * time setting, auto check-in entries in AlertLogSetting, payment image rows in RunnConfigHtml and
 * several configuration tables. Caller-supplied text is passed through SqlValue before it is
 * placed inside quotes, except the where fragment given to the paging query. The methods keep no
 * state, so they can be called in any order.
 */
using System;
using DBUtility;
using System.Data;
using System.Data.Common;
using System.Text;
using DBUtility.WEBEditionName;
using System.Data.OleDb;
namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlValue(string value)
        {
            // Doubles each single quote so the value stays inside its quoted literal, e.g. O'Neil
            // becomes O''Neil; null is returned as null, and the concatenation or format that
            // follows turns it into an empty literal.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获取当前时间设置
        /// </summary>
        public override DataTable GetTimeset(string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            // No WHERE clause, so every ProcedureTime row is returned; callers read Tables[0] as a
            // whole.
            strSql.Append("SELECT Time FROM ProcedureTime");
            DataSet ds = DbHelperSQL.Query(this.klbase(DBName), strSql.ToString());
            return ds.Tables[0];
        }

        /// <summary>
        /// 修改当前时间设置
        /// </summary>
        public override int UpdateTimeset(string tine, string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            // Without a WHERE clause, every row in ProcedureTime gets the new Time value.
            strSql.AppendFormat("UPDATE ProcedureTime SET Time='{0}'", SqlValue(tine));

            return DbHelperSQL.ExecuteSql(this.klbase(DBName), strSql.ToString());

        }

        /// <summary>
        /// 删除房间自动入住人员
        /// </summary>
        public override int DeleteAutoCheckInPerson(string LoginID,string Num, string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            // A row is deleted only when DataItem, LoginID and ParameterValue all match.
            strSql.Append("delete from AlertLogSetting where DataItem = '房间自动入住' and LoginID = '" + SqlValue(LoginID) + "' and ParameterValue='" + SqlValue(Num) + "'");

            return DbHelperSQL.ExecuteSql(this.klbase(DBName), strSql.ToString());
        }

        /// <summary>
        /// 增加|清除房间自动入住人员
        /// </summary>
        public override int UpdateAutoCheckInPerson(String Operation, string[] LoginID, string[] LoginName, string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            // Operation is compared case-sensitively; any value other than "Update" or "Default"
            // leaves the command empty, and a null Operation throws before any SQL is built.
            if (Operation.Equals("Update"))
            {
                // LoginName must hold at least as many entries as LoginID, or the indexing throws;
                // the inserts are appended back to back and run as one batch.
                for (int i = 0; i < LoginID.Length; i++)
                {
                    strSql.Append(String.Format("insert into AlertLogSetting (DataItem,LoginID,LoginName,Operation) values ('{0}','{1}','{2}','增加自动入住')", "浏览器", SqlValue(LoginID[i]), SqlValue(LoginName[i])));
                }
            }
            else if (Operation.Equals("Default"))
            {
                // Removes every row that the "Update" branch adds, whatever its LoginID.
                strSql.Append("delete AlertLogSetting where DataItem='浏览器' and Operation ='增加自动入住'");

            }

            return DbHelperSQL.ExecuteSql(this.klbase(DBName), strSql.ToString());
        }

        /// <summary>
        /// 修改ProcedureTime表中的时间范围
        /// </summary>
        public override int updatedata(string begindate, string enddate,string weeks, string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            // Start and end are joined with a pipe into the single Time column, e.g. "08:00" and
            // "18:00" store '08:00|18:00'; Weeks is set in the same statement, and every row is
            // updated.
            strSql.Append("Update ProcedureTime Set Time='" + SqlValue(begindate) + "|" + SqlValue(enddate) + "'" + ",Weeks='" + SqlValue(weeks) + "'");

            return DbHelperSQL.ExecuteSql(this.klbase(DBName), strSql.ToString());
        }

        /// <summary>
        /// 验证是否手动修正过
        /// </summary>
        /// <param name="LoginID">操作人编号</param>
        public override int isrecord(string LoginID, string DBName)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.AppendFormat("select count(*) from AlertLog where LoginID='{0}'", SqlValue(LoginID));

            // count(*) always yields one row, so Rows[0][0] exists even when nothing matches, and
            // the result is then 0.
            return Convert.ToInt32(DbHelperSQL.Query(this.klbase(DBName), strSql.ToString()).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 得到新的前台入住提醒配置
        /// </summary>
        public override DataTable GetNewAutoCheckInPersonList(int page, int pagesize, ref int count, string where, string DBName)
        {
            // The where text is appended verbatim after the fixed conditions, so it must start
            // with a connector such as "and"; the total and the page are filtered the same way.
            string sqlcount = string.Format("SELECT COUNT(*) FROM dbo.AlertLogSetting WHERE Operation in ('增加自动入住','删除自动入住') and DataItem='房间自动入住' {0}", where);
            count = Convert.ToInt32(DbHelperSQL.GetSingle(this.klbase(DBName), sqlcount));

            StringBuilder strSql = new StringBuilder();
            // Rows are numbered newest first by id; for page 3 and pagesize 10 the filter is
            // rownumber > 10*(3-1) = 20 and top 10 keeps rows 21 to 30. Pages start at 1, since
            // page 0 gives a negative bound and returns the first rows.
            strSql.Append(string.Format("select top {0} * from (select ROW_NUMBER() OVER(order by id desc) as rownumber,Operation,LoginID,LoginName,ParameterValue from dbo.AlertLogSetting Where Operation in ('增加自动入住','删除自动入住') and DataItem='房间自动入住' {2}) as tablenum Where rownumber>({0}*({1}-1))", pagesize, page, where));

            return DbHelperSQL.Query(this.klbase(DBName), strSql.ToString()).Tables[0];
        }

        public override DataTable GetUserList(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // ISNULL maps a NULL LoginID to an empty string, so rows with NULL or empty LoginID
            // are both excluded.
            strSql.Append("select * from uservip where islogin=0 and ISNULL(LoginID,'') <>''");
            return DbHelperSQL.Query(this.klbase(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        ///删除支付宝或微信钱包
        /// </summary>
        /// <param name="typename">参数</param>
        public override int DelAliOrWeChat(string typename, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Deletes every RunnConfigHtml row with this namestr.
            strSql.Append("delete RunnConfigHtml where namestr = '" + SqlValue(typename) + "'");
            return DbHelperSQL.ExecuteSql(this.klbase(DBName), strSql.ToString());
        }

        /// <summary>
        /// 获取支付宝或微信钱包图片地址
        /// </summary>
        /// <param name="type">类型</param>
        /// <returns>地址</returns>
        public override string GetPayImageSrc(String type, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select src from RunnConfigHtml where namestr = '" + SqlValue(type) + "'");
            // Appending "" turns a missing or null result into an empty string rather than null.
            return DbHelperSQL.GetSingle(this.klbase(DBName), strSql.ToString()) + "";
        }

        /// <summary>
        /// 修改支付宝或微信钱包
        /// </summary>
        public override int UpdateAliOrWeChat(string type, byte[] imagebyte, string src, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the src text is inlined; the @pic placeholder is left for UpdateOrInsert, which
            // receives the image bytes, and only rows already present for this namestr are
            // changed.
            strSql.Append("update  RunnConfigHtml set src = '" + SqlValue(src) + "',[file]=@pic where namestr = '" + SqlValue(type) + "'");
            return DbHelperSQL.UpdateOrInsert(this.klbase(DBName), strSql.ToString(), imagebyte);
        }


        /// <summary>
        /// 获取用户自定义设置
        /// </summary>
        /// <returns>自定义设置</returns>
        public override DataTable GetUserConfiguration(string DBName)
        {
            StringBuilder strSql = new StringBuilder("select * from UserConfiguration");
            return DbHelperSQL.Query(this.klbase(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取设置
        /// </summary>
        /// <param name="DBName">库名</param>
        /// <param name="ConfigurationName">设置名</param>
        /// <returns>返回</returns>
        public override DataTable GetUserConfigurationByHtml(string DBName, string ConfigurationName)
        {
            // Matches Name exactly, so the table may hold zero or several rows; an empty table
            // means no such setting.
            StringBuilder strSql = new StringBuilder("select * from [BASE_CustomConfiguration] where Name = '" + SqlValue(ConfigurationName) + "'");
            return DbHelperSQL.Query(this.klbase(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取提醒设置
        /// </summary>
        /// <returns>返回</returns>
        public override DataTable GetAlertUserConfiguration(string DBName)
        {
            StringBuilder strSql = new StringBuilder("select * from AlertUserConfiguration");
            return DbHelperSQL.Query(this.klbase(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取前台全局设置
        /// </summary>
        /// <returns>返回</returns>
        public override DataTable GetFrontDeskGlobalConfiguration(string DBName)
        {
            StringBuilder strSql = new StringBuilder("select * from FrontDeskGlobalConfiguration");
            return DbHelperSQL.Query(this.klbase(DBName), strSql.ToString()).Tables[0];
        }
    }
}
