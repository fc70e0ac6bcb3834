/*
 * Reads and updates user sign-in rows in Belrator_UserSignData, and plan rows in
 * Belrator_PlanWork, through DBHelperSQLite, with each method opening its own connection from
 * DbName. Caller values are placed into the SQL text after EscapeSqlLiteral doubles their single
 * quotes, while BelratorUserSigningGetList appends its strWhere as given. Two methods compare a
 * sign time with a stored row, one decides from today's type 7 and type 8 sign-ins plus a plan row
 * whether an unplanned visit may start, and UpdateBtypeUserSign sends three updates keyed on
 * Creator and SignTime as one batch.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        #region 4.22 轮询跨省用户签到是否超时
        /// <summary>
        /// 获取上一个签到类型到现在签到的时间
        /// </summary>
        public string GetUserSignBetweenTime(string DbName, Model.Belrator_UserSignData model)
        {
            // Returned unchanged as "0" when no matching row exists.
            string Minute = "0";
            // The active row with the highest ID for the same Loginid, BType and BTypeID is taken
            // as the previous sign-in.
            string strSql = "select top 1 ID,Signing,SignTime from Belrator_UserSignData where STATUS=1 " +
                " and Loginid='" + EscapeSqlLiteral(model.Loginid) + "'" +
                " and BType='" + EscapeSqlLiteral(model.BType) + "'" +
                " and BTypeID='" + EscapeSqlLiteral(model.BTypeID) + "' order by ID desc";
            DataTable dt = DBHelperSQLite.Query(DBHelperSQLite.Conn(DbName), strSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                DateTime tSign = Convert.ToDateTime(model.SignTime);
                // Positive when model.SignTime is later. For example, 10:35 against a stored 10:20
                // gives 15 minutes and returns "15", and 30 more seconds would give "15.5". An
                // earlier model.SignTime gives a negative value.
                TimeSpan seTime = tSign - Convert.ToDateTime(dt.Rows[0]["SignTime"]);
                double totalMinute = seTime.TotalMinutes;
                Minute = totalMinute.ToString();
            }
            return Minute;
        }
        #endregion

        #region 检查上一次签到类型是否在有效时间范围内
        /// <summary>
        /// 检查签到时间是否在有效时间范围内
        /// </summary>
        /// <param name="Time">签到时间,格式：2018-05-08 10:35:00</param>
        public double IsSignServiceMiniMinute(string DbName, string Time)
        {
            double IsFlag = 0;
            // Only STATUS filters the rows and there is no ORDER BY, so the database decides which
            // active row comes back first.
            string strSql = "select top 1 ID,Signing,SignTime from Belrator_UserSignData where STATUS=1 ";
            DataTable dt = DBHelperSQLite.Query(DBHelperSQLite.Conn(DbName), strSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Column 1 is Signing. It is returned as a number only when the given Time is
                // earlier than that row's SignTime, and otherwise 0 is returned. Both values must
                // parse as dates, or Convert throws.
                if (Convert.ToDateTime(Time) < Convert.ToDateTime(dt.Rows[0]["SignTime"].ToString()))
                {
                    IsFlag = Convert.ToDouble(dt.Rows[0][1].ToString());
                }
            }
            return IsFlag;
        }
        #endregion

        #region 判断计划外拜访在多少分钟以上  是否允许开启拜访
        /// <summary>
        /// 判断计划外拜访在多少分钟以上  是否允许开启拜访 
        /// </summary>
        public bool IsUnplannedVisitOutOfControlServiceMiniMinute(string DbName, string loginid, string BTypeID_)
        {

            // U marks a recent type 7 sign-in, T marks a recent type 8 sign-in, and UT marks that
            // a matching plan row exists. All three must end true.
            bool OutTimeU = false, OutTimeT = false, OutTimeUT = false;

            // MType is matched with LIKE, so any plan whose MType contains the login id anywhere
            // counts.
            string strsqlU = "select Mzname,MType,YX,StartTime,EndTime,ID from Belrator_PlanWork where STATUS=1 and ZType=1 and IsLeap=0 and isnull(IsOut,0)=0 and MType like '%" + EscapeSqlLiteral(loginid) + "%'";
            DataTable dtQY = DBHelperSQLite.Query(DBHelperSQLite.Conn(DbName), strsqlU).Tables[0];

            // A datediff of 0 days keeps only sign-ins dated today by the database clock. With no
            // ORDER BY, the first returned row is the one checked below.
            strsqlU = "select ID,SignTime from Belrator_UserSignData where STATUS=1 and Loginid='" + EscapeSqlLiteral(loginid) + "' AND BTypeID='" + EscapeSqlLiteral(BTypeID_) + "' and BType=7 and datediff(d,SignTime,GETDATE())=0";
            DataTable dt = DBHelperSQLite.Query(DBHelperSQLite.Conn(DbName), strsqlU).Tables[0];

            strsqlU = "select ID,SignTime from Belrator_UserSignData where STATUS=1 and Loginid='" + EscapeSqlLiteral(loginid) + "' AND BTypeID='" + EscapeSqlLiteral(BTypeID_) + "' and BType=8 and datediff(d,SignTime,GETDATE())=0";
            DataTable dtQX = DBHelperSQLite.Query(DBHelperSQLite.Conn(DbName), strsqlU).Tables[0];

            #region 外出 20分钟
            if (dt.Rows.Count>0)
            {
                TimeSpan seTime = DateTime.Now - Convert.ToDateTime(dt.Rows[0]["SignTime"]);
                double totalMinute = seTime.TotalMinutes;
                // Convert.ToInt32 rounds to the nearest whole number, with ties going to even:
                // 20.4 minutes becomes 20 and passes, and 20.6 becomes 21 and fails. Elapsed time
                // uses the local machine clock.
                int Minute = Convert.ToInt32(totalMinute);
                if (Minute <= 20)
                {
                    OutTimeU = true;
                }
            }
            #endregion

            #region 长出差 20分钟
            if (dtQX.Rows.Count > 0)
            {
                TimeSpan seTime = DateTime.Now - Convert.ToDateTime(dtQX.Rows[0]["SignTime"]);
                double totalMinute = seTime.TotalMinutes;
                int Minute = Convert.ToInt32(totalMinute);
                if (Minute <= 20)
                {
                    OutTimeT = true;
                }
            }
            #endregion

            #region 系统配置项
            if (dtQY.Rows.Count > 0)
            {
                OutTimeUT = true;
            }
            #endregion

            #region 合并判断
            // Any false flag gives false. The result is true only when a type 7 and a type 8
            // sign-in each fall within about 20 minutes and a plan row exists.
            if ((OutTimeU == false) || (OutTimeT == false) || (OutTimeUT == false))
            {
                return false;
            }
            else
            {
                return true;
            }
            #endregion
        }

        #endregion

        #region 生成【用户签到】列表
        /// <summary>
        /// 获得【用户签到】列表
        /// </summary>
        public DataSet BelratorUserSigningGetList(string DbName, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append("ID");
            strSql.Append(",DownLoadID");
            strSql.Append(",Loginid");
            strSql.Append(",BTypeID");
            strSql.Append(",BType");
            strSql.Append(",Signing");
            strSql.Append(",GPS");
            strSql.Append(",Addres");
            strSql.Append(",Keyid");
            strSql.Append(",Tel");
            strSql.Append(",Remark");
            strSql.Append(",SignTime");
            strSql.Append(",Creator");
            strSql.Append(",CreateDate");
            strSql.Append(",Modifier");
            strSql.Append(",ModifyDate");
            strSql.Append(",Deleter");
            strSql.Append(",DeleteDate");
            strSql.Append(",Status");
            strSql.Append(",Num");//特殊字段
            strSql.Append(" from Belrator_UserSignData ");

            // An empty or whitespace-only strWhere means no filter, and a null strWhere throws on
            // Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Newest sign time first.
            strSql.Append(" order by SignTime DESC");

            return DBHelperSQLite.Query(DBHelperSQLite.Conn(DbName), strSql.ToString());
        }
        #endregion

        #region 更新状态为：已下载
        /// <summary>
        /// 更新签到表中的记录状态为【已下载】
        /// 仅更新本次下载的列表
        /// </summary>
        public bool UpdateBtypeUserSign(string DbName, Model.Belrator_UserSignData Signing)
        {
            bool isBo = false;
            StringBuilder strSql = new StringBuilder();
            // strSql_A, strSql_B and strSql_C all refer to the same builder, so the three update
            // statements collect in one text that is sent once at the end.
            StringBuilder strSql_A = strSql;
            strSql_A.Append("update Belrator_UserSignData set");
            strSql_A.Append(" DownLoadID='" + EscapeSqlLiteral(Signing.ID) + "'");
            strSql_A.Append(",ModifyDate='" + EscapeSqlLiteral(Signing.ModifyDate) + "'");
            strSql_A.Append("where Creator='" + EscapeSqlLiteral(Signing.Creator) + "'");
            // Style 120 converts both sides to DATETIME from the yyyy-mm-dd hh:mi:ss form, so rows
            // match on the time value rather than its exact stored text.
            strSql_A.Append(" And CONVERT(DATETIME,SignTime,120)=CONVERT(DATETIME,'" + EscapeSqlLiteral(Signing.SignTime) + "',120)");

            StringBuilder strSql_B = strSql;
            strSql_B.Append(" update Belrator_UserSignData set");
            strSql_B.Append(" Modifier='" + EscapeSqlLiteral(Signing.Modifier) + "'");
            strSql_B.Append(" where Creator='" + EscapeSqlLiteral(Signing.Creator) + "'");
            strSql_B.Append(" And CONVERT(DATETIME,SignTime,120)=CONVERT(DATETIME,'" + EscapeSqlLiteral(Signing.SignTime) + "',120)");

            StringBuilder strSql_C = strSql;
            strSql_C.Append(" update Belrator_UserSignData set");
            strSql_C.Append(" Status=2");
            strSql_C.Append(" where Creator='" + EscapeSqlLiteral(Signing.Creator) + "'");
            strSql_C.Append(" And CONVERT(DATETIME,SignTime,120)=CONVERT(DATETIME,'" + EscapeSqlLiteral(Signing.SignTime) + "',120)");
            // The whole batch is run in one call, and any positive returned count is treated as
            // success.
            int effectedCount = DBHelperSQLite.ExecuteSqlTran(DBHelperSQLite.Conn(DbName), strSql.ToString());
            if (effectedCount > 0)
            {
                isBo = true;
            }
            else
            {
                isBo = false;
            }

            return isBo;
        }
        #endregion

        private static string EscapeSqlLiteral(object value)
        {
            // Null becomes an empty string. Any other value uses ToString with each single quote
            // doubled, so O'Neil is written as O''Neil inside the quoted literal.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    }
}
