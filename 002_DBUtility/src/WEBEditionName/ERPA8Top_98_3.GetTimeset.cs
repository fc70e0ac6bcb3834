/*
 * Provides the SQL Server data access for the auto check-in feature, the payment image table and
 * several fixed groups of user configuration rows. Each public method builds one SQL string and
 * looks up the connection string from the database name through DBUtils.GetConnectionString. It
 * then runs the SQL through DbHelperSQL: Query returns a table, ExecuteSql returns an affected-row
 * count and ExecuteScalar returns a single value. Text values pass through EscapeSqlText before
 * they are quoted, and BuildSqlTextList turns a comma-separated ID list into a quoted IN list.
 * Auto check-in members are stored as tbUserConfigure rows with CONFIGURATIONID 8010.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

using System.Web;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Security.Cryptography;


namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 自动签到 设置查询周期 数据库连接
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetTimeset(string DBName)
        {

            StringBuilder strsql = new StringBuilder();
            // There is no filter, so every row of the setting table is returned, and callers must
            // choose which row to use.
            strsql.Append(" select TINE,WEEKS from tbAutoCheckInTimeSetting ");

            return DbHelperSQL.Query(DBUtils.GetConnectionString(DBName), strsql.ToString()).Tables[0];
        }

        /// <summary>
        /// 自动签到 更改周期 数据库连接
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int UpdateTimeset(string tine, string DBName)
        {

            StringBuilder strsql = new StringBuilder();
            // With no WHERE clause, every row in tbAutoCheckInTimeSetting is updated, and WEEKS is
            // reset to -1 each time TINE is changed.
            strsql.Append( " update  tbAutoCheckInTimeSetting set TINE='" + EscapeSqlText(tine) + "' , WEEKS=-1" );

            return DbHelperSQL.ExecuteSql(DBUtils.GetConnectionString(DBName), strsql.ToString());
        }

        /// <summary>
        /// 自动签到 删除取消的用户信息 数据库连接
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int DeleteAutoCheckInPerson(string LoginID, string Num, string DBName)
        {

            StringBuilder strsql = new StringBuilder();
            // Only check-in rows (configuration 8010) whose LEVELID is in the list and whose STATE
            // equals Num are removed. An empty LoginID becomes "LEVELID in (NULL)", which matches
            // no rows, so nothing is deleted.
            strsql.Append(string.Format(" delete from {0} where {1}='8010' and LEVELID in ({2}) and STATE='{3}' ", "tbUserConfigure", "CONFIGURATIONID", BuildSqlTextList(LoginID), EscapeSqlText(Num)));

            return DbHelperSQL.ExecuteSql(DBUtils.GetConnectionString(DBName), strsql.ToString());
        }

        /// <summary>
        /// 自动签到 修改自动签到人员 添加自动签到人员 数据库连接
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int UpdateAutoCheckInPerson(string Operation, string[] LoginID, string[] LoginName, string DBName)
        {
            StringBuilder strsql = new StringBuilder();

            // Only a non-empty Operation produces inserts, and its value is not otherwise used.
            if (!string.IsNullOrEmpty(Operation))
            {
                // LoginName must have at least as many entries as LoginID, or the index throws
                // IndexOutOfRangeException. All inserts are concatenated into one batch for a
                // single ExecuteSql call, with no existence check, so repeated IDs are inserted
                // again.
                for (int i = 0; i < LoginID.Length; i += 1)
                {
                    strsql.Append(string.Format(" insert into {0} (CONFIGURATIONID,LEVELID,CONFIGURATIONNAME,LEVELNAME) values ('{1}','{2}', N'{3}', N'{4}')", "tbUserConfigure", "8010", EscapeSqlText(LoginID[i]), EscapeSqlText(LoginName[i]), "签到人"));
                }
            }

            return DbHelperSQL.ExecuteSql(DBUtils.GetConnectionString(DBName), strsql.ToString());
        }

        /// <summary>
        /// 自动签到 数据生成 数据库连接
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int updatedata(string begindate, string enddate, string weeks, string DBName)
        {
            StringBuilder strsql = new StringBuilder();
            // The three text values are passed as positional procedure arguments, with weeks as a
            // Unicode literal, followed by a fixed fourth argument of 1.
            strsql.Append(" exec p_CreateAutoCheckDate '" + EscapeSqlText(begindate) + "','" + EscapeSqlText(enddate) + "',N'" + EscapeSqlText(weeks) + "',1");

            return DbHelperSQL.ExecuteSql(DBUtils.GetConnectionString(DBName), strsql.ToString());
        }

        /// <summary>
        /// 自动签到 查询人员是否已经存在 数据库连接
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int isrecord(string LoginID, string DBName)
        {
            StringBuilder strsql = new StringBuilder();
            // The count covers LEVELID across every configuration ID, not only 8010, so a user
            // present in any configuration group gives a nonzero result.
            strsql.Append(string.Format(" select count(*) from {0} where {1}='{2}'", "tbUserConfigure", "LEVELID", EscapeSqlText(LoginID)));

            return Convert.ToInt32(DbHelperSQL.ExecuteScalar(DBUtils.GetConnectionString(DBName), strsql.ToString()));
        }

        /// <summary>
        /// 查询 自动签到人员列表 数据库连接
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetNewAutoCheckInPersonList(int page, int pagesize, ref int count, string where, string DBName)
        {
            // The base filter limits results to check-in rows, giving " and
            // t.CONFIGURATIONID=8010".
            var sqlWhere = string.Format(" and t.{0}={1}", "CONFIGURATIONID", 8010);

            if (!string.IsNullOrWhiteSpace(where))
            {
                // The caller's fragment is appended as-is, so it must begin with a connector such
                // as " and " and refer to the table through alias t.
                sqlWhere += where;
            }

            //计算得到 记录总数
            count = (int)DbHelperSQL.ExecuteScalar(DBUtils.GetConnectionString(DBName), string.Format(" select count(*) from {0} t where 1={1} {2}", "tbUserConfigure", 1, sqlWhere));

            //拼接sql语句
            var strSql = new StringBuilder();
            // page acts as a zero-based row offset rather than a page index. For example, page 20
            // with pagesize 10 passes bounds 21 and 30 to the query builder.
            strSql.Append(SQLStr.AutoCheckInPersonList(sqlWhere, (page + 1), (page + pagesize)));

            return DbHelperSQL.Query(DBUtils.GetConnectionString(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 查询 自动签到人员列表 数据库连接
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetUserList(string DBName)
        {
            StringBuilder strsql = new StringBuilder();
            // Only users with ENABLEMARK 0 are listed. The left join keeps users without a
            // matching department, whose NAME comes back null, and the result is sorted by real
            // name.
            strsql.Append(" select u.ENABLEMARK,u.LOGINID,u.REALNAME,u.PID,d.NAME from tbuser u LEFT JOIN tbdepartment d ON u.ENTERPRISEID=d.ID where u.ENABLEMARK=0 order by u.REALNAME ");

            return DbHelperSQL.Query(DBUtils.GetConnectionString(DBName), strsql.ToString()).Tables[0];
        }

        public override int DelAliOrWeChat(string typename, string DBName)
        {
            // All rows for this FILENAME are cleared so that a following UpdateAliOrWeChat insert
            // leaves a single current entry.
            StringBuilder strsql = new StringBuilder();
            //删除数据重新添加
            strsql.Append(string.Format(" delete from {0} where FILENAME='{1}'", "tbPaymentmethodImg", EscapeSqlText(typename)));

            return DbHelperSQL.ExecuteSql(DBUtils.GetConnectionString(DBName), strsql.ToString());
        }

        /// <summary>
        /// 获取支付图片 数据库连接
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override String GetPayImageSrc(string type, string DBName)
        {
            StringBuilder strsql = new StringBuilder();
            strsql.Append(string.Format(" select REMARK from {0} where {1}='{2}'", "tbPaymentmethodImg", "FILENAME", EscapeSqlText(type)));

            // The first matching row's REMARK is returned. If no row matches, Rows[0] throws
            // IndexOutOfRangeException instead of returning an empty string.
            return DbHelperSQL.Query(DBUtils.GetConnectionString(DBName), strsql.ToString()).Tables[0].Rows[0]["REMARK"].ToString();
        }

        /// <summary>
        /// 保存支付图片
        /// </summary>
        /// <param name="type"></param>
        /// <param name="imagebyte"></param>
        /// <param name="src"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int UpdateAliOrWeChat(string type, byte[] imagebyte, string src, string DBName)
        {
            StringBuilder strsql = new StringBuilder();
            // FILETYPE is always written as 1, and the image bytes are not part of the SQL text.
            strsql.Append(string.Format(" insert into {0} (REMARK,FILENAME,FILETYPE) values (N'{1}','{2}','{3}')", "tbPaymentmethodImg", EscapeSqlText(src), EscapeSqlText(type), 1));
            // The image bytes are handed to the ExecuteSql overload separately from the statement.
            return DbHelperSQL.ExecuteSql(DBUtils.GetConnectionString(DBName), strsql.ToString(), imagebyte);
        }

        public override DataTable GetUserConfiguration(string DBName)
        {
            var strSql = new StringBuilder();
            // This reads a fixed set of configuration IDs, ordered by ID so the row order is
            // stable between calls.
            strSql.Append(string.Format(" select ID,CONFIGURATIONID,LEVELID,CONFIGURATIONNAME,LEVELNAME from tbUserConfigure where CONFIGURATIONID in (1009,8000,8010,8011,8012,8013,8014,8015) order by ID asc "));

            return DbHelperSQL.Query(DBUtils.GetConnectionString(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取指定的html数据
        /// </summary>
        /// <param name="DBName">host</param>
        /// <returns></returns>
        public override DataTable GetUserConfigurationByHtml(string DBName, string ConfigurationName)
        {
            var strSql = new StringBuilder();
            // Despite its name, ConfigurationName is compared against CONFIGURATIONID.
            strSql.Append(string.Format(" select ID,CONFIGURATIONID,LEVELID,CONFIGURATIONNAME,LEVELNAME from tbUserConfigure where CONFIGURATIONID ='{0}' ", EscapeSqlText(ConfigurationName)));

            return DbHelperSQL.Query(DBUtils.GetConnectionString(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取警报配置
        /// </summary>
        /// <param name="DBName">host</param>
        /// <returns></returns>
        public override DataTable GetAlertUserConfiguration(string DBName)
        {
            var strSql = new StringBuilder();
            // Alert settings are the rows with configuration IDs 4005 and 4006.
            strSql.Append(string.Format(" select ID,CONFIGURATIONID,LEVELID,CONFIGURATIONNAME,LEVELNAME from {0} where CONFIGURATIONID in (4005,4006) order by ID asc ", "tbUserConfigure"));

            return DbHelperSQL.Query(DBUtils.GetConnectionString(DBName), strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取前台配置
        /// </summary>
        /// <param name="DBName">host</param>
        /// <returns></returns>
        public override DataTable GetFrontDeskGlobalConfiguration(string DBName)
        {
            var strSql = new StringBuilder();
            // Front-desk settings are the eight configuration IDs from 7902 to 7909.
            strSql.Append(" select ID,CONFIGURATIONID,LEVELID,CONFIGURATIONNAME,LEVELNAME from tbUserConfigure where CONFIGURATIONID in (7902,7903,7904,7905,7906,7907,7908,7909) order by ID asc ");

            return DbHelperSQL.Query(DBUtils.GetConnectionString(DBName), strSql.ToString()).Tables[0];
        }


        /// <summary>
        /// 将逗号分隔的ID列表转换为带引号的SQL字符串列表
        /// </summary>
        private static string BuildSqlTextList(string values)
        {
            // Returning NULL keeps the IN list non-empty, because "in ()" is a syntax error in SQL
            // Server.
            if (string.IsNullOrEmpty(values))
            {
                return "NULL";
            }

            // Items are trimmed and blanks dropped, an already-quoted item has its outer quotes
            // removed and doubled quotes collapsed, then each item goes through EscapeSqlText and
            // is wrapped in single quotes. For example, "a, 'b''c' ,," yields the items a and b'c,
            // each escaped and re-quoted.
            var items = values.Split(',')
                .Select(v => v.Trim())
                .Where(v => v.Length > 0)
                .Select(v => (v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'")) ? v.Substring(1, v.Length - 2).Replace("''", "'") : v)
                .Select(v => "'" + EscapeSqlText(v) + "'")
                .ToArray();

            // Input made only of commas and spaces, such as ", ,", leaves no items and also yields
            // NULL.
            return items.Length == 0 ? "NULL" : string.Join(",", items);
        }
    }
}
