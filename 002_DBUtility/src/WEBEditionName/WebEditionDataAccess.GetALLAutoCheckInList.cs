/*
 * Reads and writes one SQLite database per DBName, covering the dalleto_queue table that orders
 * users, company time settings, weekend date ranges, payment images and several configuration
 * tables. Each public method builds a SQL string and resolves the connection string through
 * AccessDBHelper.GetConnection. It then either hands the SQL to DbHelperSQLite or to the two
 * private helpers at the end, which bind SQLiteParameter values on a fresh connection per call.
 * The methods shown keep no shared state, so they can be called in any order. Reads return the
 * first table of the filled DataSet, and writes return the affected row count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// Returns every queue row in ascending QueueID order, with no filter or paging.
        /// </summary>
        public override DataTable GetALLAutoCheckInList(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strTemp = strSql.Append("select * from dalleto_queue order by QueueID asc");
            return DbHelperSQLite.Query(AccessDBHelper.GetConnection(DBName), strTemp.ToString()).Tables[0];
        }
        /// <summary>
        /// Reads tspansetting from every row of T_CompanyInformation, so an empty table means no
        /// company row exists.
        /// </summary>
        public override DataTable GetTimeSpanSign(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strTemp = strSql.Append("select tspansetting from T_CompanyInformation");
            return DbHelperSQLite.Query(AccessDBHelper.GetConnection(DBName), strTemp.ToString()).Tables[0];
        }
        /// <summary>
        /// The update has no WHERE clause, so every row of T_CompanyInformation gets the new
        /// tspansetting. It returns the number of rows changed, which is 0 on an empty table
        /// because nothing is inserted.
        /// </summary>
        public override int UpdateTimeSpanSign(string tine, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strTemp = strSql.AppendFormat("{0}{1}{2}", "update ", "T_CompanyInformation", " set tspansetting=@TimeSpanSeting");
            return ExecuteSqlWithParameters(DBName, strSql.ToString(), new SQLiteParameter("@TimeSpanSeting", tine));
        }
        /// <summary>
        /// Same shape as GetTimeSpanSign, reading the timeset column instead.
        /// </summary>
        public override DataTable GetTimeset(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strTemp = strSql.Append("select timeset from T_CompanyInformation");
            return DbHelperSQLite.Query(AccessDBHelper.GetConnection(DBName), strTemp.ToString()).Tables[0];
        }

        /// <summary>
        /// Like UpdateTimeSpanSign, this writes TimeSet on all rows and returns the affected count.
        /// </summary>
        public override int UpdateTimeset(string tine, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strTemp = strSql.AppendFormat("{0}{1}{2}", "update ", "T_CompanyInformation", " set TimeSet=@TimeSeting");
            return ExecuteSqlWithParameters(DBName, strSql.ToString(), new SQLiteParameter("@TimeSeting", tine));
        }

        /// <summary>
        /// Adds a row to dalleto_queue with Sort fixed at 0 and Status 'Q'. QueueID is not
        /// supplied, so its value comes from the table definition.
        /// </summary>
        public override int DeleteAutoCheckInPerson(string LoginID, string Num, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strTemp = strSql.Append("insert into dalleto_queue(LoginID,Sort,Num,[Status])values(@LoginID,0,@Num,'Q')");
            return ExecuteSqlWithParameters(DBName, strSql.ToString(), new SQLiteParameter("@LoginID", LoginID), new SQLiteParameter("@Num", Num));
        }
        /// <summary>
        /// When Operation is non-empty, the arrays are read in steps of two: for each even index i,
        /// rows whose LoginName equals LoginName[i + 1] get LoginID[i] and LoginName[i]. LoginName
        /// needs at least i + 2 entries for every even i below LoginID.Length, or the read throws
        /// IndexOutOfRangeException. Example: LoginID = {"7","x"} and LoginName = {"Ann","Bob"}
        /// turn rows named Bob into Ann with LoginID 7.
        /// </summary>
        public override int UpdateAutoCheckInPerson(string Operation, string[] LoginID, string[] LoginName, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            if (!string.IsNullOrEmpty(Operation))
            {
                for (int i = 0; i < LoginID.Length; i += 2)
                {
                    // The index suffix keeps parameter names unique, so i = 0 and i = 2 give
                    // @LoginID0 and @LoginID2. The semicolon-separated statements then run
                    // together in one ExecuteNonQuery call.
                    StringBuilder strTemp = strSql.Append(string.Format(" update dalleto_queue set LoginID=@LoginID{0},LoginName=@LoginName{0} where LoginName=@WhereLoginName{0};", i));
                    parameters.Add(new SQLiteParameter("@LoginID" + i, LoginID[i]));
                    parameters.Add(new SQLiteParameter("@LoginName" + i, LoginName[i]));
                    parameters.Add(new SQLiteParameter("@WhereLoginName" + i, LoginName[i + 1]));
                }
            }
            if (string.IsNullOrEmpty(Operation).Equals(true))
            {
                StringBuilder strTemp = strSql.Append("chuli");
            }
            // Parameters exist only when the loop ran at least once; otherwise the accumulated
            // text goes to DbHelperSQLite.ExecuteSql unparameterized.
            if (parameters.Count > 0)
            {
                return ExecuteSqlWithParameters(DBName, strSql.ToString(), parameters.ToArray());
            }
            return DbHelperSQLite.ExecuteSql(AccessDBHelper.GetConnection(DBName), strSql.ToString());
        }
        /// <summary>
        /// Inserts one weekend range with type 0, storing the three strings as given with no check
        /// that begindate precedes enddate.
        /// </summary>
        public override int updatedata(string begindate, string enddate, string weeks, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strTemp = strSql.Append("insert into dalleto_weekend (begindate,enddate,Weeks,type) values (@begindate,@enddate,@weeks,0)");
            return ExecuteSqlWithParameters(DBName, strSql.ToString(), new SQLiteParameter("@begindate", begindate), new SQLiteParameter("@enddate", enddate), new SQLiteParameter("@weeks", weeks));
        }
        /// <summary>
        /// Matches the argument against the Loginname column, not LoginID. It returns how many
        /// queue rows match, so 0 means absent and more than 1 means repeats.
        /// </summary>
        public override int isrecord(string LoginID, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strTemp = strSql.Append("select * from dalleto_queue where Loginname = @LoginID ");
            return Convert.ToInt32(QueryWithParameters(DBName, strTemp.ToString(), new SQLiteParameter("@LoginID", LoginID)).Tables[0].Rows.Count);
        }
        /// <summary>
        /// 获取新的自动收银员队列排序
        /// </summary>
        public override DataTable GetNewAutoCheckInPersonList(int page, int pagesize, ref int count, string where, string DBName)
        {
            // The where text is inserted verbatim into both queries, so it must be empty or a full
            // clause starting with WHERE. Sharing it keeps count consistent with the rows being
            // paged.
            string sqlstr = string.Format(@"select count(*) from dalleto_queue {0}", where);
            // The ref parameter count receives the total number of matching rows, independent of
            // the page requested.
            count = Convert.ToInt32(DbHelperSQLite.GetSingle(AccessDBHelper.GetConnection(DBName), sqlstr));
            StringBuilder strSql = new StringBuilder();
            // ROW_NUMBER numbers the filtered rows from 1 in QueueID order, and page acts as the
            // first row number rather than a page index. Example: page = 11 and pagesize = 10 keep
            // num 11 through 20, while page = 0 with pagesize 10 yields nine rows because no row
            // has num 0.
            StringBuilder strTemp = strSql.Append(string.Format(@"WITH View_name as (SELECT ROW_NUMBER() OVER(order by b.QueueID) as num,b.* FROM dalleto_queue b {0}) SELECT * FROM View_name WHERE num>={1} and num <{2}",where, page, page+pagesize));
            return DbHelperSQLite.Query(AccessDBHelper.GetConnection(DBName), strTemp.ToString()).Tables[0];
        }

        /// <summary>
        /// 获取用户信息
        /// </summary>
        public override DataTable GetUserList(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The left join keeps users without a queue row, whose QueueID comes back as DBNull. A
            // user appears once for each queue row whose LoginID equals their UserID.
            StringBuilder strTemp = strSql.Append("select U.UserID,U.AliOrWeChatPayConditions,U.AliOrWeChatLeftTime,U.AliOrWeChatRightTime,U.LoginID,U.LoginPWD,U.Authority,U.Introduce, U.CreateBy,U.UpdateBy,U.IsEnable,U.RealName,U.HeadPortrait,U.Email,BusinessOnly,B.QueueID from UserInfo as U left join dalleto_queue as B on U.UserID=B.LoginID");
            return DbHelperSQLite.Query(AccessDBHelper.GetConnection(DBName), strTemp.ToString()).Tables[0];
        }

        /// <summary>
        /// 删除无收款方式
        /// </summary>
        public override int DelAliOrWeChat(string typename, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the PaymentImageSrc text is cleared to an empty string; the PaymentImage bytes
            // stay. Every row with that PaymentType is affected.
            StringBuilder strTemp = strSql.AppendFormat("{0}{1}{2}", "update  Tb_Payment set PaymentImageSrc=''", " where PaymentType=@PaymentType", "");
            return ExecuteSqlWithParameters(DBName, strSql.ToString(), new SQLiteParameter("@PaymentType", typename));
        }

        public override string GetPayImageSrc(string type, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strTemp = strSql.Append("select PaymentImageSrc from Tb_Payment where PaymentType=@type");
            DataTable dt = QueryWithParameters(DBName, strTemp.ToString(), new SQLiteParameter("@type", type)).Tables[0];
            // With no matching row the result is an empty string; with several rows, only the
            // first returned is used. A NULL value also yields an empty string, since
            // DBNull.ToString returns one.
            return dt.Rows.Count == 0 ? string.Empty : dt.Rows[0][0].ToString();
        }
        public override int UpdateAliOrWeChat(string type, byte[] imagebyte, string src, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strTemp = strSql.Append("update Tb_Payment set PaymentImage=@PaymentImage,PaymentImageSrc=@PaymentImageSrc where  PaymentType=@PaymentType");
            // Uses its own connection instead of ExecuteSqlWithParameters so the image can be
            // bound with an explicit Binary type and size.
            using (System.Data.SQLite.SQLiteConnection conn = new System.Data.SQLite.SQLiteConnection(AccessDBHelper.GetConnection(DBName)))
            {
                conn.Open();
                using (System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(strSql.ToString(), conn))
                {
                    // imagebyte must not be null because its Length is read here; an empty array
                    // stores a zero-length blob.
                    cmd.Parameters.Add("@PaymentImage", DbType.Binary, imagebyte.Length).Value = imagebyte;
                    cmd.Parameters.AddWithValue("@PaymentImageSrc", src);
                    cmd.Parameters.AddWithValue("@PaymentType", type);
                    // Returns the number of Tb_Payment rows with that PaymentType, which is 0 if
                    // none match, because no row is inserted.
                    return cmd.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// 获取用户配置信息
        /// </summary>
        public override DataTable GetUserConfiguration(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns every configuration row unfiltered, leaving callers to pick entries by
            // ConfigurationName.
            StringBuilder strTemp = strSql.AppendFormat("{0}", "SELECT ConfigurationName,ConfigurationValueSring,ConfigurationValueID FROM UserConfiguration");
            return DbHelperSQLite.Query(AccessDBHelper.GetConnection(DBName), strTemp.ToString()).Tables[0];
        }
        // 按名称获取用户配置信息
        public override DataTable GetUserConfigurationByHtml(string DBName, string ConfigurationName)
        {
            StringBuilder strSql = new StringBuilder();
            // SQLite column names are case-insensitive, so configurationName refers to
            // ConfigurationName. A name with no entry returns an empty table.
            StringBuilder strTemp = strSql.Append("SELECT ConfigurationName,ConfigurationValueSring,ConfigurationValueID FROM UserConfiguration where configurationName=@ConfigurationName");
            return QueryWithParameters(DBName, strTemp.ToString(), new SQLiteParameter("@ConfigurationName", ConfigurationName)).Tables[0];
        }
        /// <summary>
        /// 获取预警记录信息
        /// </summary>
        public override DataTable GetAlertUserConfiguration(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Only rows whose status is 'Y' are returned, each with its twelve RetrialResults
            // columns.
            StringBuilder strTemp = strSql.AppendFormat("{0}", "SELECT ID,RetrialResultsOne,RetrialResultsTwo,RetrialResultsThree,RetrialResultsFour,RetrialResultsFive,RetrialResultsSix,RetrialResultsSeven,RetrialResultsEight,RetrialResultsNine,RetrialResultsTen,RetrialResultsEleven,RetrialResultsTwelve FROM RetrialResults  where status='Y'");
            return DbHelperSQLite.Query(AccessDBHelper.GetConnection(DBName), strTemp.ToString()).Tables[0];
        }
        /// <summary>
        /// 获取前台开台信息
        /// </summary>
        public override DataTable GetFrontDeskGlobalConfiguration(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strTemp = strSql.AppendFormat("{0}", "SELECT ConfigurationName,ConfigurationValueString,ConfigurationValueID FROM FrontDeskGlobalConfiguration");
            return DbHelperSQLite.Query(AccessDBHelper.GetConnection(DBName), strTemp.ToString()).Tables[0];
        }

        /// <summary>
        /// Shared write path that opens a new connection per call and binds all parameters to one
        /// command. It returns ExecuteNonQuery's affected row count, and the using blocks dispose
        /// the connection even when the statement throws.
        /// </summary>
        private static int ExecuteSqlWithParameters(string DBName, string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(AccessDBHelper.GetConnection(DBName)))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(parameters);
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The connection is not opened here because SQLiteDataAdapter.Fill opens a closed
        /// connection itself and closes it afterwards. The whole DataSet is returned, and callers
        /// take Tables[0].
        /// </summary>
        private static DataSet QueryWithParameters(string DBName, string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(AccessDBHelper.GetConnection(DBName)))
            {
                using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(parameters);
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        DataSet ds = new DataSet();
                        adapter.Fill(ds);
                        return ds;
                    }
                }
            }
        }
    }
}
