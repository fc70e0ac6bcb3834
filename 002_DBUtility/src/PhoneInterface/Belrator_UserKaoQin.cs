/*
 * Serves a phone client's attendance features on top of a per-database SQLite helper. It lists and
 * queries sign records, records sign-in and sign-out with lateness and early-leave minutes,
 * submits and revokes approval bills with their image and approver rows, and reads team, vehicle,
 * expense-type and audit-type settings. Every statement is built by joining fragments fetched from
 * StringTable by number with caller values passed through SqlValue, and
 * SQLite_SqliteHelper.GetDbHelper picks the database on each call. SubmitUserKaoQin runs
 * ifloginids, GetIfQian, GetLoginid, Week, ifweeks and then ifdatesjiaban or ifdates in that
 * order, and returns a coded ReturnList at the first check that fails.
 */
using Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using RALMEVEL.HashObject;

namespace DBUtility.PhoneInterface
{
    public partial class Belrator_UserKaoQin
    {
        private ImageQueryService pubcls = new ImageQueryService();

        /// <summary>
        /// Picks the one-character weekday name for the current day by indexing with DayOfWeek,
        /// where Sunday is 0; on a Wednesday DayOfWeek is 3, giving "三". SubmitUserKaoQin passes
        /// the result to ifweeks, which tests whether a team's stored text contains it.
        /// </summary>
        public String Week()
        {
            // The order must match the DayOfWeek enumeration, Sunday first, or every day maps to
            // the wrong name.
            string[] weekdays = { "日", "一", "二", "三", "四", "五", "六" };
            return weekdays[Convert.ToInt32(DateTime.Now.DayOfWeek)];
        }

        /// <summary>
        /// 获取用户考勤数据列表
        /// </summary>
        public DataTable GetUserKaoQinList(string DbName, string LoginID, string BeginDate, string EndDate, string OneSelf, string UseID, string State, string TeamID, int PageNum)
        {
            // Stays empty when the permission check fails or an exception is caught, so to a
            // caller an error looks the same as an empty page.
            DataTable dt = new DataTable();
            string result = "";
            try
            {
                bool IfRight = true;

                StringBuilder sbSql = new StringBuilder();
                string UserIDWhere = "";
                //判断类型 是自己 还是别人的 还是基于权限
                IDataParameter[] idpKaoQinQuanXian = new IDataParameter[]{
                new SQLiteParameter("@BeginDay",BeginDate),
                new SQLiteParameter("@EndDay",EndDate)
            };
                // Exists gets a fixed name and the two date parameters, and nothing is queried
                // unless it reports true; a false result returns the empty table.
                if (SQLite_SqliteHelper.GetDbHelper(DbName).Exists("AttendanceKaoQinQuanXianGetAllUser", idpKaoQinQuanXian))
                {
                    IfRight = true;
                }
                else
                {
                    IfRight = false;
                }

                string QueryWhere = "";
                if (IfRight)
                {
                    // OneSelf "1" limits rows to the caller's own UserID. Otherwise a non-empty
                    // UseID limits them to that user, and with neither the filter is on
                    // Sign.SignID equal to LoginID.
                    if (OneSelf == "1")
                    {
                        //只查询自己的时候
                        UserIDWhere = string.Format("and u.UserID='{0}' ", SqlValue(LoginID));
                    }
                    else
                    {
                        if (UseID != "")
                        {
                            UserIDWhere = string.Format("and u.UserID='{0}' ", SqlValue(UseID));
                        }
                        else
                        {
                            UserIDWhere = string.Format("and Sign.SignID='{0}' ", SqlValue(LoginID));
                        }

                    }

                    // State "1" and "2" each add a stored filter clause, "2" being the
                    // abnormal-record one. Any other value, including empty, adds no filter.
                    if (State == "1")
                    {
                        QueryWhere = StringTable.GetString(8930218);
                    }
                    else if (State == "2")
                    {
                        //查询异常数据
                        QueryWhere = StringTable.GetString(8930305);
                    }

                    // Scope is chosen three ways: if this lookup by LoginID returns any row, a
                    // scope with LoginID inserted twice is used. Else if IsAttendanceManager says
                    // yes, a fixed scope is used. Otherwise a scope ending in LoginID is used.
                    string sqlManager = StringTable.GetString(4634937) + SqlValue(LoginID);
                    ImageQueryService queryService = new ImageQueryService();
                    string UserScope = "";
                    DataTable dtManager = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(sqlManager).Tables[0];
                    if (dtManager.Rows.Count > 0)
                    {
                        // Called with no arguments, string.Format still parses the text, so a
                        // brace inside the fragments or the escaped LoginID would raise
                        // FormatException, which the catch turns into an empty result.
                        UserScope = string.Format(string.Concat(new string[] {
                            StringTable.GetString(8930579),
                            SqlValue(LoginID),
                            StringTable.GetString(8931151),
                            SqlValue(LoginID),
                            StringTable.GetString(8931613) }));
                    }
                    else if (queryService.IsAttendanceManager(DbName, LoginID))
                    {
                        UserScope = string.Format(StringTable.GetString(4635521));
                    }
                    else
                    {
                        UserScope = StringTable.GetString(8931708) + SqlValue(LoginID);
                    }

                    // UserScope is spliced into the format text between two fragments, and {0} to
                    // {4} are then filled with begin date, end date, team, UserIDWhere and
                    // QueryWhere. The last two are whole clauses already escaped, so they are not
                    // passed through SqlValue again.
                    sbSql.Append(string.Format(StringTable.GetString(8931852) + UserScope + StringTable.GetString(8937502),
                        SqlValue(BeginDate), SqlValue(EndDate), SqlValue(TeamID), UserIDWhere, QueryWhere));

                    // The full query goes in as {0} and the row offset as {1}, computed as
                    // (PageNum - 1) * 10 for a fixed page of ten. Page 1 gives offset 0 and page 3
                    // gives 20, while a PageNum of 0 gives -10.
                    string sqlPage = string.Format(StringTable.GetString(8938018), sbSql.ToString(), ((PageNum - 1) * 10));

                    dt = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(sqlPage).Tables[0];
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }


            return dt;
        }
        /// <summary>
        /// 提交考勤信息时候的备注信息
        /// </summary>
        public List<ReturnList> SubmitKaoQinSay(string DbName, string LoginID, string SignType, string SignID, string Say, string Date, string TimeID, string TeamID)
        {
            // Starts as "0" so that a thrown exception is reported as failure in IfOk.
            string result = "0";
            string message = "";
            List<ReturnList> list = new List<ReturnList>();
            try
            {
                StringBuilder sbSql = new StringBuilder();

                // A single statement joins the fixed fragments with the escaped remark, date,
                // LoginID, sign type, TimeID and TeamID in this order. The fragment order must
                // stay in step with the values.
                sbSql.Append(string.Concat(new string[] {
                    StringTable.GetString(8939662),
                    SqlValue(Say),
                    StringTable.GetString(8939741),
                    SqlValue(Date),
                    StringTable.GetString(8939770),
                    SqlValue(LoginID),
                    StringTable.GetString(8939803),
                    SqlValue(SignType),
                    StringTable.GetString(8939836),
                    SqlValue(TimeID),
                    StringTable.GetString(8939867),
                    SqlValue(TeamID),
                    StringTable.GetString(1928) }));

                // Any affected-row count above zero counts as success. Zero rows, such as when
                // nothing matched, reports "0" without an exception.
                if (SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteSql(sbSql.ToString()) > 0)
                {
                    result = "1";
                }
                else
                {
                    result = "0";
                }


                // On success co1 and co2 are empty. The catch below fills both with the exception
                // message and keeps IfOk at its value at the time of the throw.
                ReturnList model = new ReturnList();
                model.IfOk = result;
                model.co1 = "";
                model.co2 = "";
                list.Add(model);
            }
            catch (Exception ex)
            {

                message = ex.Message;
                ReturnList model = new ReturnList();
                model.IfOk = result;
                model.co1 = message;
                model.co2 = message;
                list.Add(model);
            }

            return list;
        }


        /// <summary>
        /// 获取用户考勤状态
        /// </summary>
        public DataTable GetUserKaoQinState(string DbName, string LoginID, string TeamID)
        {
            DataTable dt = new DataTable();
            try
            {
                StringBuilder sbSql = new StringBuilder();

                // Today's date as yyyy-MM-dd. It is made here, not taken from the caller, so it is
                // inserted without SqlValue.
                string BillDate = DateTime.Now.ToString("yyyy-MM-dd");

                // If the first lookup for today and this user returns any row, a second query by
                // user and team replaces the table and is returned at once, skipping the rest.
                string sql = string.Format(StringTable.GetString(8939896), BillDate, SqlValue(LoginID));
                dt = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];

                if (dt.Rows.Count > 0)
                {
                    sql = string.Format(StringTable.GetString(8940692), SqlValue(LoginID), SqlValue(TeamID));
                    dt = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];
                    return dt;
                }

                // dtSign and the team query below together choose the result. If both have rows,
                // another query replaces dt. If only dtSign has rows, a query by user and team
                // does. If dtSign is empty, the team query's table is returned as is.
                sql = string.Format(StringTable.GetString(8942150), BillDate, SqlValue(LoginID));
                DataTable dtSign = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];

                sbSql.Append(string.Format(StringTable.GetString(8942918), BillDate, SqlValue(TeamID), SqlValue(LoginID)));
                dt = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(sbSql.ToString()).Tables[0];

                if (dtSign.Rows.Count > 0 && dt.Rows.Count > 0)
                {
                    sql = string.Format(StringTable.GetString(8945382), BillDate, SqlValue(TeamID), SqlValue(LoginID));
                    dt = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];
                    return dt;
                }

                if (dtSign.Rows.Count > 0 && dt.Rows.Count == 0)
                {
                    sql = string.Format(StringTable.GetString(8947804), SqlValue(LoginID), SqlValue(TeamID));
                    dt = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];
                    return dt;
                }
            }
            catch (Exception)
            {
            }
            return dt;
        }
        /// <summary>
        /// 提交手机端用户审批单据信息
        /// </summary>
        public bool SubmitUserKaoQinAuditBill(SubmitUserKaoQinAuditBillObject back)
        {
            // One statement takes nineteen values in placeholder order. The timestamp uses a
            // format string from StringTable, and IfCom and State fall back to "0" when null or
            // empty instead of being escaped.
            string sql = string.Format(StringTable.GetString(8949281), new object[] {
                SqlValue(back.ListID),
                SqlValue(back.UserID),
                SqlValue(back.Authorizername),
                SqlValue(back.AuditType),
                DateTime.Now.ToString(StringTable.GetString(232995)),
                SqlValue(back.TeamID),
                SqlValue(back.BeginTime),
                SqlValue(back.EndTime),
                SqlValue(back.AllDays),
                string.IsNullOrEmpty(back.IfCom) ? "0" : SqlValue(back.IfCom),
                SqlValue(back.AuditAdvice),
                string.IsNullOrEmpty(back.State) ? "0" : SqlValue(back.State),
                SqlValue(back.WLUserID),
                SqlValue(back.FlagName),
                SqlValue(back.Say),
                SqlValue(back.GoID),
                SqlValue(back.Address),
                SqlValue(back.Vehicle),
                SqlValue(back.MoneyType)
            });

            ImageQueryService pubcls = new ImageQueryService();

            string ImageSql = "";
            // Each image is handed to KaoQinImage under the name WLUserID + "0" + index, so user
            // U12's second image is "U1201". The first element of the result is taken as its
            // stored path, and each image gets its own statement with a 1-based sequence number.
            for (int i = 0; i < back.url.Count; i++)
            {
                string ImagePath = pubcls.KaoQinImage(Convert.ToString(back.url[i]), back.WLUserID + "0" + i.ToString(), back.DBCon)[0].ToString();
                ImageSql = ImageSql + string.Format(StringTable.GetString(8956741), SqlValue(back.ListID), i + 1, SqlValue(ImagePath));
            }

            string AuditUserSql = "";
            // One statement per approver, all joined into one string. url and AuditUsers must be
            // non-null because nothing here catches the resulting exception.
            for (int k = 0; k < back.AuditUsers.Count; k++)
            {
                AuditUserSql = AuditUserSql + string.Format(StringTable.GetString(8959027), SqlValue(back.ListID),
                    SqlValue(Convert.ToString(back.AuditUsers[k].AuditUserID)),
                    SqlValue(Convert.ToString(back.AuditUsers[k].AuditUserName)));
            }

            // The bill, image and approver statements go to ExecuteSqlTran as one list. The image
            // or approver string is empty when its list is empty.
            List<string> SqlList = new List<string>();
            SqlList.Add(sql);
            SqlList.Add(ImageSql);
            SqlList.Add(AuditUserSql);

            Object test = SQLite_SqliteHelper.GetDbHelper(back.DBCon).ExecuteSqlTran(SqlList);
            // A null result from the transaction means failure, and no notification is sent.
            // Otherwise a message of type "2" is sent before true is returned.
            if (test == null)
                return false;
            else
            {
                SendMessageXG sendMessage = new SendMessageXG();
                sendMessage.SendMessage(back.ListID, back.Authorizername, back.WLUserID, StringTable.GetString(7212), "2", back.DBCon, back.PhoneType, "");
                return true;
            }
        }
        /// <summary>
        /// 获取用户考勤审批完成后的时间数据图片
        /// </summary>
        public DataTable GetUserKaoQinAuditBillImage(GetUserKaoQinAuditBillImageObject back)
        {
            // The escaped bill id is appended to a fixed query, and the first result table is
            // returned; rows with no match give an empty table.
            string sqlQuery = StringTable.GetString(8967132) + SqlValue(back.UserGoStateListID);
            DataTable dt = SQLite_SqliteHelper.GetDbHelper(back.DBCon).ExecuteDataSet(sqlQuery.ToString()).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获取用户考勤审批的审批记录
        /// </summary>
        public DataTable GetUserKaoQinAuditBillAuditDetail(GetUserKaoQinAuditBillImageObject back)
        {
            // Same shape as the image query, with a different fixed fragment that selects the
            // bill's approval records.
            string sqlQuery = StringTable.GetString(8967310) + SqlValue(back.UserGoStateListID);
            DataTable dt = SQLite_SqliteHelper.GetDbHelper(back.DBCon).ExecuteDataSet(sqlQuery.ToString()).Tables[0];
            return dt;
        }
        /// <summary>
        /// 撤销请假单据信息
        /// </summary>
        public string SubmitRepealUserKaoQinAuditBill(GetUserKaoQinAuditBillImageObject back)
        {
            // When this existence check on the bill is true, "2" is returned and nothing is
            // deleted or sent.
            if (SQLite_SqliteHelper.GetDbHelper(back.DBCon).Exists(StringTable.GetString(8968014) + SqlValue(back.UserGoStateListID) + StringTable.GetString(5243129)))
            {
                return "2";
            }
            else
            {
                // The bill, image and approver deletions are joined and run in one ExecuteSql
                // call. The affected-row count is not checked, so "1" is returned even if nothing
                // matched.
                string sqlBill = StringTable.GetString(8968133) + SqlValue(back.UserGoStateListID) + StringTable.GetString(216768);
                string sqlImage = StringTable.GetString(8968265) + SqlValue(back.UserGoStateListID) + StringTable.GetString(216768);
                string sqlAudit = StringTable.GetString(8968405) + SqlValue(back.UserGoStateListID) + StringTable.GetString(189262);
                SQLite_SqliteHelper.GetDbHelper(back.DBCon).ExecuteSql(sqlBill + sqlImage + sqlAudit);

                SendMessageXG sendMessage = new SendMessageXG();
                // The revoke notification is sent with an empty authorizer and an empty type
                // argument.
                sendMessage.SendMessage(back.UserGoStateListID, "", back.WLUserID, StringTable.GetString(4345), "", back.DBCon, back.PhoneType, "");
                return "1";
            }

        }

        /// <summary>
        /// 提交手机端考勤数据信息
        /// </summary>
        public List<ReturnList> SubmitUserKaoQin(string DbName, string EditionName, string LoginID, string SignType, string Longitude, string Latitude, string Address, string Distance,
            List<string> imglist, string SAY, string PhoneNum, string TeamID, string TimeID)
        {
            string result = "0";
            string message = "";

            List<ReturnList> list = new List<ReturnList>();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                ImageQueryService pubcls = new ImageQueryService();
                // Holds up to three image paths, and unused slots are written as empty strings. A
                // fourth entry in imglist raises IndexOutOfRangeException, which the catch reports
                // as IfOk "0".
                string[] images = new string[] { "", "", "" };

                string BillDate = DateTime.Now.ToString("yyyy-MM-dd");
                // The final state is "0" for on time, "1" when late or early by no more than the
                // allowed minutes, and "2" when beyond them.
                string attendState = "0";
                // attendTime and attendWeek come from the same clock reading as BillDate.
                // attendTime is later parsed back as a DateTime for the shift comparisons.
                string attendTime = DateTime.Now.ToString(StringTable.GetString(8968539));
                string attendWeek = DateTime.Now.ToString(StringTable.GetString(8968556));

                // The checks run in a fixed order, and each failure returns a single ReturnList
                // with its own code and message, so later checks and the write never run.
                if (!this.ifloginids(DbName, LoginID, TeamID))
                {
                    list.Add(new ReturnList { IfOk = StringTable.GetString(498496), co1 = "", co2 = StringTable.GetString(8968565) });
                    return list;
                }

                // Sign-out only: if this count for the shift, date and user is above zero, the
                // call is rejected with code 4055.
                if (SignType == "2")
                {
                    string sqlTeamSign = string.Format(StringTable.GetString(8968590), SqlValue(TimeID), BillDate, SqlValue(LoginID));
                    if (Convert.ToInt32(SQLite_SqliteHelper.GetDbHelper(DbName).GetSingle(sqlTeamSign)) > 0)
                    {
                        list.Add(new ReturnList { IfOk = "4055", co1 = "", co2 = "该人员已经考勤,不可重复添加！" });
                        return list;
                    }
                }

                // Rejects a repeat of the same sign type for the same date, team and shift. The
                // message differs between sign-out ("2") and any other type.
                if (this.GetIfQian(DbName, BillDate, LoginID, SignType, TeamID, TimeID))
                {
                    list.Add(new ReturnList { IfOk = StringTable.GetString(4345), co1 = "", co2 = SignType == "2" ? StringTable.GetString(8968860) : StringTable.GetString(8968843) });
                    return list;
                }

                // If today's record for this phone number belongs to a different LoginID, the call
                // is rejected. The message includes that row's name column.
                DataTable dtLogin = this.GetLoginid(DbName, PhoneNum, BillDate);
                if (dtLogin.Rows.Count > 0)
                {
                    if (dtLogin.Rows[0][0].ToString() != LoginID)
                    {
                        list.Add(new ReturnList
                        {
                            IfOk = StringTable.GetString(4109),
                            co1 = "",
                            co2 = StringTable.GetString(8968877) + dtLogin.Rows[0][StringTable.GetString(573976)].ToString() + StringTable.GetString(8968896)
                        });
                        return list;
                    }
                }

                // If today's weekday character is in the team's setting, signing is allowed only
                // when ifdatesjiaban confirms today. On other days it is blocked when ifdates
                // reports today. Both blocks return "2" with the same message.
                string Week = this.Week();
                if (this.ifweeks(DbName, Week, TeamID))
                {
                    if (!this.ifdatesjiaban(DbName, BillDate, TeamID))
                    {
                        list.Add(new ReturnList { IfOk = "2", co1 = "", co2 = StringTable.GetString(8968907) });
                        return list;
                    }
                }
                else
                {
                    if (this.ifdates(DbName, BillDate, TeamID))
                    {
                        list.Add(new ReturnList { IfOk = "2", co1 = "", co2 = StringTable.GetString(8968907) });
                        return list;
                    }
                }

                // Both times default to now but are always overwritten below, because a missing
                // shift row returns early.
                DateTime SignInTime = DateTime.Parse(DateTime.Now.ToString(StringTable.GetString(8968539)));
                DateTime SignOutTime = DateTime.Parse(DateTime.Now.ToString(StringTable.GetString(8968539)));

                string sqlTime = string.Concat(new string[] {
                    StringTable.GetString(8968930),
                    SqlValue(TimeID),
                    StringTable.GetString(8969072),
                    SqlValue(TeamID),
                    StringTable.GetString(189262) });
                DataTable dtTime = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(sqlTime).Tables[0];
                if (dtTime.Rows.Count > 0)
                {
                    // Each configured shift time is reformatted with the same format as attendTime
                    // and parsed again, so both sides of the later comparisons have the same
                    // precision.
                    DateTime setTime = DateTime.Parse(dtTime.Rows[0][StringTable.GetString(8969101)].ToString());
                    SignInTime = DateTime.Parse(setTime.ToString(StringTable.GetString(8968539)));
                    setTime = DateTime.Parse(dtTime.Rows[0][StringTable.GetString(8969120)].ToString());
                    SignOutTime = DateTime.Parse(setTime.ToString(StringTable.GetString(8968539)));
                }
                else
                {
                    list.Add(new ReturnList { IfOk = StringTable.GetString(498601), co1 = "", co2 = StringTable.GetString(8969135) });
                    return list;
                }

                // The allowed minutes default to 0 when there is no settings row or a column is
                // blank. A non-numeric value throws, and the catch reports IfOk "0".
                int LateMinutes = 0;
                int EarlyMinutes = 0;
                string sqlSet = StringTable.GetString(8969154);
                DataTable dtSet = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(sqlSet).Tables[0];
                if (dtSet.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dtSet.Rows[0][StringTable.GetString(8969388)].ToString()))
                        LateMinutes = Convert.ToInt32(dtSet.Rows[0][StringTable.GetString(8969388)].ToString());
                    if (!string.IsNullOrEmpty(dtSet.Rows[0][StringTable.GetString(8969417)].ToString()))
                        EarlyMinutes = Convert.ToInt32(dtSet.Rows[0][StringTable.GetString(8969417)].ToString());
                }

                string WorkMinutes = "0";
                string OverMinutes = "0";
                string SignRemark = "";

                if (SignType == "1")
                {
                    // Signing in at or before the shift start gives state "0", and equal times
                    // also count as on time because the test is >=.
                    if (DateTime.Compare(Convert.ToDateTime(SignInTime), Convert.ToDateTime(attendTime)) >= 0)
                    {
                        attendState = "0";
                    }
                    else
                    {
                        // Lateness is the absolute gap taken as Hours * 60 + Minutes, so seconds
                        // are dropped. With a 09:00 start and a 09:07:40 sign-in the gap is 7. If
                        // LateMinutes is 5, state becomes "2". If it is 10, state becomes "1" and
                        // OverMinutes "7".
                        TimeSpan tsSet = new TimeSpan(SignInTime.Ticks);
                        DateTime Time3 = DateTime.Parse(attendTime);
                        TimeSpan tsNow = new TimeSpan(Time3.Ticks);
                        TimeSpan ts = tsSet.Subtract(tsNow).Duration();
                        string hours = ts.Hours.ToString();
                        string minutes = ts.Minutes.ToString();
                        if (Convert.ToInt32(hours) * 60 + Convert.ToInt32(minutes) > LateMinutes)
                        {
                            attendState = "2";
                            SignRemark = StringTable.GetString(8969446);
                        }
                        else
                        {
                            int TotalMinutes = Convert.ToInt32(hours) * 60 + Convert.ToInt32(minutes);
                            OverMinutes = TotalMinutes.ToString();
                            SignRemark = StringTable.GetString(8969451) + OverMinutes;
                            attendState = "1";
                        }
                    }
                }
                else if (SignType == "2")
                {
                    // Sign-out reads the first sign time for today, the team and the shift. If
                    // there is no row, Rows[0] throws and the catch reports "0".
                    string FirstSignTime = "";
                    string sqlFirstSign = string.Concat(new string[] {
                        StringTable.GetString(8969466),
                        SqlValue(LoginID),
                        StringTable.GetString(8969593),
                        DateTime.Now.ToString("yyyy-MM-dd"),
                        StringTable.GetString(8969660),
                        SqlValue(TeamID),
                        StringTable.GetString(8969689),
                        SqlValue(TimeID),
                        StringTable.GetString(7386) });
                    DataTable dtFirstSign = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(sqlFirstSign).Tables[0];
                    FirstSignTime = dtFirstSign.Rows[0][StringTable.GetString(8969718)].ToString();

                    // WorkMinutes is the absolute gap from the first sign to now, in whole
                    // minutes. A first sign at 08:55 and a sign-out at 18:10 give 9 h 15 m, so
                    // 555.
                    DateTime Time3 = DateTime.Parse(DateTime.Now.ToString(StringTable.GetString(8968539)));
                    TimeSpan tsNow = new TimeSpan(Time3.Ticks);
                    DateTime Time1 = DateTime.Parse(FirstSignTime);
                    TimeSpan tsFirst = new TimeSpan(Time1.Ticks);
                    TimeSpan ts = tsFirst.Subtract(tsNow).Duration();
                    string hours = ts.Hours.ToString();
                    string minutes = ts.Minutes.ToString();
                    int TotalMinutes = Convert.ToInt32(hours) * 60 + Convert.ToInt32(minutes);
                    WorkMinutes = TotalMinutes.ToString();

                    // Leaving at or before the shift end is measured as early. Ending at 18:00 and
                    // leaving at 17:50 with EarlyMinutes 15 gives 10, so state "1" and OverMinutes
                    // "10". Leaving exactly at 18:00 also lands here with 0 minutes. Leaving after
                    // the end gives "0".
                    if (DateTime.Compare(Convert.ToDateTime(SignOutTime), Convert.ToDateTime(attendTime)) >= 0)
                    {
                        TimeSpan tsSet = new TimeSpan(SignOutTime.Ticks);
                        TimeSpan tsEarly = tsSet.Subtract(tsNow).Duration();
                        hours = tsEarly.Hours.ToString();
                        minutes = tsEarly.Minutes.ToString();
                        if (Convert.ToInt32(hours) * 60 + Convert.ToInt32(minutes) > EarlyMinutes)
                        {
                            attendState = "2";
                            SignRemark = StringTable.GetString(8969446);
                        }
                        else
                        {
                            TotalMinutes = Convert.ToInt32(hours) * 60 + Convert.ToInt32(minutes);
                            OverMinutes = TotalMinutes.ToString();
                            SignRemark = StringTable.GetString(8969737) + OverMinutes;
                            attendState = "1";
                        }
                    }
                    else
                    {
                        attendState = "0";
                    }
                }

                // Each image is named LoginID + "0" + index, and the first element returned by
                // KaoQinImage is kept as its path.
                for (int i = 0; i < imglist.Count; i++)
                {
                    images[i] = pubcls.KaoQinImage(imglist[i], LoginID + "0" + i.ToString(), DbName)[0].ToString();
                }

                // The batch has a statement keyed by user, date, type, team and shift, then two
                // fixed fragments, then the values row, then a closing fragment, all run by one
                // ExecuteSql. Values made in this method, such as BillDate, attendTime,
                // attendState, the minute counts and SignRemark, are inserted without SqlValue.
                sbSql.Append(string.Concat(new string[] {
                    StringTable.GetString(8969752),
                    SqlValue(LoginID),
                    StringTable.GetString(8969882),
                    BillDate,
                    StringTable.GetString(8969907),
                    SqlValue(SignType),
                    StringTable.GetString(8939867),
                    SqlValue(TeamID),
                    StringTable.GetString(8939836),
                    SqlValue(TimeID),
                    StringTable.GetString(190767) }));
                sbSql.Append(StringTable.GetString(8969940));
                sbSql.Append(StringTable.GetString(8969955));
                sbSql.Append(string.Concat(new string[] {
                    StringTable.GetString(8970373),
                    SqlValue(LoginID),
                    StringTable.GetString(190214),
                    BillDate,
                    StringTable.GetString(190214),
                    attendWeek,
                    StringTable.GetString(10934),
                    SqlValue(SignType),
                    StringTable.GetString(374485),
                    attendTime,
                    StringTable.GetString(10934),
                    attendState,
                    StringTable.GetString(374485),
                    SqlValue(Longitude),
                    StringTable.GetString(190214),
                    SqlValue(Latitude),
                    StringTable.GetString(190214),
                    SqlValue(Address),
                    StringTable.GetString(190214),
                    SqlValue(Distance),
                    StringTable.GetString(190214),
                    SqlValue(images[0]),
                    StringTable.GetString(190214),
                    SqlValue(images[1]),
                    StringTable.GetString(190214),
                    SqlValue(images[2]),
                    StringTable.GetString(190214),
                    SqlValue(SAY),
                    StringTable.GetString(190214),
                    SqlValue(PhoneNum),
                    StringTable.GetString(190214),
                    SqlValue(TimeID),
                    StringTable.GetString(190214),
                    SqlValue(TeamID),
                    StringTable.GetString(190214),
                    WorkMinutes,
                    StringTable.GetString(190214),
                    OverMinutes,
                    StringTable.GetString(190214),
                    SignRemark,
                    StringTable.GetString(148622) }));
                sbSql.Append(StringTable.GetString(8970394));

                // Any affected-row count above zero across the whole batch is reported as "1".
                result = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteSql(sbSql.ToString()) > 0 ? "1" : "0";

                list.Add(new ReturnList { IfOk = result, co1 = "", co2 = "" });
            }
            catch (Exception ex)
            {
                message = ex.Message;
                list.Add(new ReturnList { IfOk = result, co1 = message, co2 = message });
            }

            return list;
        }

        /// <summary>
        /// 查找是否是周末
        /// </summary>
        public bool ifweeks(string DbName, string weeks, string TeamID)
        {
            bool a = false;
            // Reads the team's setting, and only the first column of the first row is examined.
            string Sql = StringTable.GetString(8970405) + SqlValue(TeamID) + StringTable.GetString(7386);
            DataTable dt = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(Sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // A substring test: if the stored text were "六,日", a Sunday's "日" would match. No
                // row yields false.
                if (dt.Rows[0][0].ToString().Contains(weeks))
                {
                    a = true;
                }
                else
                {
                    a = false;
                }
            }
            return a;
        }
        /// <summary>
        /// 判断是否是节假日
        /// </summary>
        public bool ifdates(string DbName, string weeks, string TeamID)
        {
            bool a = false;
            string Sql = string.Concat(new string[] {
                StringTable.GetString(8970535),
                SqlValue(weeks),
                StringTable.GetString(8970669),
                SqlValue(TeamID),
                StringTable.GetString(1928) });
            DataTable dt = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(Sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0][0].ToString() == "0")
                {
                    a = false;
                }
                else
                {
                    a = true;
                }
            }
            return a;
        }
        /// <summary>
        /// 判断是否是加班日
        /// </summary>
        public bool ifdatesjiaban(string DbName, string weeks, string TeamID)
        {
            bool a = false;
            string Sql = string.Concat(new string[] {
                StringTable.GetString(8970535),
                SqlValue(weeks),
                StringTable.GetString(8970726),
                SqlValue(TeamID),
                StringTable.GetString(7386) });
            DataTable dt = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(Sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0][0].ToString() == "0")
                {
                    a = false;
                }
                else
                {
                    a = true;
                }
            }
            return a;
        }

        /// <summary>
        /// 查找考勤人员是否在还情人员列表中
        /// </summary>
        public bool ifloginids(
            string DbName,
            string id,
            string TeamID)
        {
            try
            {
                string sql = string.Concat(new string[] {
                    StringTable.GetString(8970783),
                    SqlValue(id),
                    StringTable.GetString(8939867),
                    SqlValue(TeamID),
                    StringTable.GetString(7386) });
                // GetSingle returning null converts to 0 and gives false. A DBNull or any other
                // exception is caught and also gives false, so the caller treats the user as not
                // on the team.
                return Convert.ToInt32(SQLite_SqliteHelper.GetDbHelper(DbName).GetSingle(sql)) > 0;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// 判断今天是否签到
        /// </summary>
        public bool GetIfQian(string DbName, string date, string login, string signtype, string TeamID, string TimeID)
        {
            bool a = false;
            string Sql = string.Concat(new string[] {
                StringTable.GetString(8970931),
                SqlValue(login),
                StringTable.GetString(8969882),
                SqlValue(date),
                StringTable.GetString(8969907),
                SqlValue(signtype),
                StringTable.GetString(8939867),
                SqlValue(TeamID),
                StringTable.GetString(8939836),
                SqlValue(TimeID),
                StringTable.GetString(1928) });
            DataTable dt = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(Sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0][0].ToString() != "0")
                {
                    a = true;
                }
            }
            return a;
        }

        /// <summary>
        /// 获取人员工号与密码
        /// </summary>
        public DataTable GetLoginid(string DbName, string phonenum, string date)
        {
            DataTable dt = new DataTable();

            string Sql = string.Concat(new string[] {
                StringTable.GetString(8971056),
                SqlValue(phonenum),
                StringTable.GetString(8971408),
                SqlValue(date),
                StringTable.GetString(7386) });
            dt = SQLite_SqliteHelper.GetDbHelper(DbName).ExecuteDataSet(Sql).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获取考勤组设置考勤组对象
        /// </summary>
        public DataTable GetAttendanceTeamList(GetAttendanceTeamListModel model)
        {
            // Only DBCon is taken from the model; the query text is fixed.
            string SqlSearch = string.Format(StringTable.GetString(8971433));
            return SQLite_SqliteHelper.GetDbHelper(model.DBCon).ExecuteDataSet(SqlSearch).Tables[0];
        }

        /// <summary>
        /// 获取考勤组设置考勤组对象设置班次对象时间对象
        /// </summary>
        public HashObject GetAttendanceTeamSetAndTimeList(GetAttendanceTeamSetAndTimeListModel model)
        {
            HashObject resultHash = new HashObject();

            string sqWhere = "";
            // A non-empty TimeID looks up that shift. Otherwise the lookup is by WLUserID.
            if (!string.IsNullOrEmpty(model.TimeID))
            {
                sqWhere = StringTable.GetString(8971585) + SqlValue(model.TimeID);
            }
            else
            {
                sqWhere = StringTable.GetString(8972045) + SqlValue(model.WLUserID);
            }

            DataTable dtSet = SQLite_SqliteHelper.GetDbHelper(model.DBCon).ExecuteDataSet(sqWhere).Tables[0];
            DataTable resultTableTime = null;
            // Only the first row is used. Its key column drives two further queries for time rows
            // and week rows, which are stored as JSON alongside six copied columns and one key set
            // to an empty string.
            if (dtSet.Rows.Count > 0)
            {
                sqWhere = StringTable.GetString(8973359) + SqlValue(dtSet.Rows[0][StringTable.GetString(8792705)].ToString());
                resultTableTime = SQLite_SqliteHelper.GetDbHelper(model.DBCon).ExecuteDataSet(sqWhere).Tables[0];
                sqWhere = StringTable.GetString(8973751) + SqlValue(dtSet.Rows[0][StringTable.GetString(8792705)].ToString());
                DataTable resultTableWeek = SQLite_SqliteHelper.GetDbHelper(model.DBCon).ExecuteDataSet(sqWhere).Tables[0];

                resultHash.Add(StringTable.GetString(8792705), dtSet.Rows[0][StringTable.GetString(8792705)].ToString());
                resultHash.Add(StringTable.GetString(8974063), dtSet.Rows[0][StringTable.GetString(8974063)].ToString());
                resultHash.Add(StringTable.GetString(8792718), dtSet.Rows[0][StringTable.GetString(8792718)].ToString());
                resultHash.Add(StringTable.GetString(8974080), dtSet.Rows[0][StringTable.GetString(8974080)].ToString());
                resultHash.Add(StringTable.GetString(8974091), dtSet.Rows[0][StringTable.GetString(8974091)].ToString());
                resultHash.Add(StringTable.GetString(8974108), dtSet.Rows[0][StringTable.GetString(8974108)].ToString());
                resultHash.Add(StringTable.GetString(229778), "");
                resultHash.Add(StringTable.GetString(8974125), new JsonHelper().DataTableToJson(resultTableTime));
                resultHash.Add(StringTable.GetString(8974142), new JsonHelper().DataTableToJson(resultTableWeek));
                return resultHash;
            }
            else
            {
                // With no matching row the HashObject is returned empty.
                return resultHash;
            }
        }

        /// <summary>
        /// 获取用户外出交通工具列表
        /// </summary>
        public DataTable GetAttendanceAuditVehicleList(GetAttendanceAuditVehicleListModel model)
        {
            string SqlSearch = string.Format(StringTable.GetString(8974165));
            return SQLite_SqliteHelper.GetDbHelper(model.DBCon).ExecuteDataSet(SqlSearch).Tables[0];
        }

        /// <summary>
        /// 获取用户费用类型列表
        /// </summary>
        public List<HashObject> GetMoneyTypeList(GetMoneyTypeListModel model)
        {
            List<HashObject> resultHashList = new List<HashObject>();


            HashObject resultHash = null;
            string SqlSearch = string.Format(StringTable.GetString(8974451));
            // Runs one further approver query per row, keyed by AskRoadID, so n types cost n + 1
            // queries. An empty first result returns an empty list.
            DataTable resultTable = SQLite_SqliteHelper.GetDbHelper(model.DBCon).ExecuteDataSet(SqlSearch).Tables[0];

            if (resultTable.Rows.Count > 0)
            {
                for (int i = 0; i < resultTable.Rows.Count; i++)
                {
                    resultHash = new HashObject();
                    string where = StringTable.GetString(8974679) + SqlValue(resultTable.Rows[i]["AskRoadID"].ToString()) + StringTable.GetString(1928);
                    SqlSearch = StringTable.GetString(8974710) + where;
                    DataTable userTable = SQLite_SqliteHelper.GetDbHelper(model.DBCon).ExecuteDataSet(SqlSearch).Tables[0];

                    resultHash.Add("AskRoadID", resultTable.Rows[i]["AskRoadID"].ToString());
                    resultHash.Add(StringTable.GetString(8975118), resultTable.Rows[i][StringTable.GetString(8975118)].ToString());
                    resultHash.Add(StringTable.GetString(1018454), resultTable.Rows[i][StringTable.GetString(1018454)].ToString());
                    resultHash.Add(StringTable.GetString(8975135), resultTable.Rows[i][StringTable.GetString(8975135)].ToString());
                    resultHash.Add(StringTable.GetString(8975168), resultTable.Rows[i][StringTable.GetString(8975168)].ToString());
                    resultHash.Add(StringTable.GetString(229778), resultTable.Rows[i][StringTable.GetString(229778)].ToString());
                    resultHash.Add(StringTable.GetString(8975183), new JsonHelper().DataTableToJson(userTable));
                    resultHashList.Add(resultHash);
                }
            }
            return resultHashList;
        }

        /// <summary>
        /// 获取用户费用类型审批人员列表
        /// </summary>
        public DataTable GetMoneyTypeAuditUserList(GetMoneyTypeAuditUserListModel model)
        {
            string TimeWhere = "";
            // The filter clause is added only when DateTime is non-empty. Without it the base
            // query runs unfiltered.
            if (!string.IsNullOrEmpty(model.DateTime))
            {
                TimeWhere = TimeWhere + StringTable.GetString(8974679) + SqlValue(model.DateTime) + StringTable.GetString(7386);
            }
            string SqlSearch = StringTable.GetString(8975210) + TimeWhere;

            return SQLite_SqliteHelper.GetDbHelper(model.DBCon).ExecuteDataSet(SqlSearch).Tables[0];
        }

        /// <summary>
        /// 获取用户审批类型列表
        /// </summary>
        public List<HashObject> GetAttendanceAuditTypeList(GetAttendanceAuditTypeListModel model)
        {
            List<HashObject> resultHashList = new List<HashObject>();

            HashObject resultHash = null;
            // PageIndex is converted to an integer and appended unquoted. A null value becomes 0,
            // and non-numeric text throws FormatException, which is not caught here.
            string SqlSearch = StringTable.GetString(8975638) + Convert.ToInt32(model.PageIndex);
            DataTable resultTable = SQLite_SqliteHelper.GetDbHelper(model.DBCon).ExecuteDataSet(SqlSearch).Tables[0];

            if (resultTable.Rows.Count > 0)
            {
                for (int i = 0; i < resultTable.Rows.Count; i++)
                {
                    resultHash = new HashObject();

                    // Each type's approver rows are fetched by its key column and attached as JSON
                    // under the same key used in GetMoneyTypeList.
                    string where = StringTable.GetString(8961533) + SqlValue(resultTable.Rows[i][StringTable.GetString(8792705)].ToString()) + StringTable.GetString(1928);
                    SqlSearch = StringTable.GetString(8975852) + where;
                    DataTable userTable = SQLite_SqliteHelper.GetDbHelper(model.DBCon).ExecuteDataSet(SqlSearch).Tables[0];

                    resultHash.Add(StringTable.GetString(8792705), resultTable.Rows[i][StringTable.GetString(8792705)].ToString());
                    resultHash.Add(StringTable.GetString(8974063), resultTable.Rows[i][StringTable.GetString(8974063)].ToString());
                    resultHash.Add(StringTable.GetString(8792718), resultTable.Rows[i][StringTable.GetString(8792718)].ToString());
                    resultHash.Add(StringTable.GetString(229778), resultTable.Rows[i][StringTable.GetString(229778)].ToString());
                    resultHash.Add(StringTable.GetString(8975183), new JsonHelper().DataTableToJson(userTable));
                    resultHashList.Add(resultHash);
                }
            }
            return resultHashList;
        }

        /// <summary>
        /// 获取用户审批类型 对应的审批单据消息列表
        /// </summary>
        public DataTable GetAttendanceAuditTypeSet(GetAttendanceAuditTypeSetModel model)
        {
            string SqlSearch = "";

            // The FlagName filter is appended only when FlagName is non-empty.
            if (!string.IsNullOrEmpty(model.FlagName))
            {
                SqlSearch = SqlSearch + StringTable.GetString(8961533) + SqlValue(model.FlagName) + StringTable.GetString(7386);
            }

            string Sql = StringTable.GetString(8976276) + SqlSearch;

            return SQLite_SqliteHelper.GetDbHelper(model.DBCon).ExecuteDataSet(Sql).Tables[0];
        }
        /// <summary>
        /// 获取客户拜访报表
        /// </summary>
        public DataTable GetCustomerVisitReportByBType(GetCustomerVisitReportModel model)
        {
            string SqlSeartch = StringTable.GetString(735638);


            string sl = "", sw = "";

            // ListType "1" or "2" chooses an extra clause sl, and any other value adds none.
            // IfRevewDate "0" or "1" chooses a ReviewDate clause sw in the same way.
            if (model.ListType == "1")
            {
                sl = StringTable.GetString(8978310);
            }
            if (model.ListType == "2")
            {
                sl = StringTable.GetString(8978448);
            }
            if (model.IfRevewDate == "0")
            {
                sw = StringTable.GetString(421426) + SqlValue(model.ReviewDate) + StringTable.GetString(4204712);
            }
            if (model.IfRevewDate == "1")
            {
                sw = StringTable.GetString(421426) + SqlValue(model.ReviewDate) + StringTable.GetString(4204723);
            }
            // Optional BType and SearchType filters go into SqlSeartch, which later fills
            // placeholder {1}.
            if (!string.IsNullOrEmpty(model.BType))
            {
                SqlSeartch = SqlSeartch + StringTable.GetString(8983947) + SqlValue(model.BType) + StringTable.GetString(1928);
            }
            if (!string.IsNullOrEmpty(model.SearchType))
            {
                SqlSeartch = SqlSeartch + StringTable.GetString(8983986) + SqlValue(model.SearchType) + StringTable.GetString(1928);
            }

            string DateField = StringTable.GetString(231077);
            string TimeField = StringTable.GetString(229574);
            // When PhoneType contains the StringTable value, other date and time fields are used.
            // A null PhoneType throws NullReferenceException, since nothing catches it here.
            if (model.PhoneType.Contains(StringTable.GetString(4000)))
            {
                DateField = StringTable.GetString(5787996);
                TimeField = StringTable.GetString(8978505);
            }

            // The inner query is formatted with TeamID as {0} and the filter text as {1}. It is
            // then wrapped by the outer fragments, and sl, sw and the closing fragment are
            // appended after the second Format, so braces in them are not parsed.
            string sql = string.Format(string.Concat(new string[] {
                StringTable.GetString(8984025),
                TimeField,
                StringTable.GetString(8984653),
                DateField,
                StringTable.GetString(8987209),
                TimeField,
                StringTable.GetString(8987383) }), SqlValue(model.TeamID), SqlSeartch);

            sql = string.Format(string.Concat(new string[] {
                StringTable.GetString(8987392),
                DateField,
                StringTable.GetString(8988388),
                sql,
                StringTable.GetString(8983905) })) + sl + sw + StringTable.GetString(8983914);

            return SQLite_SqliteHelper.GetDbHelper(model.DBCon).ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a single-quoted SQL literal, so it's
        /// becomes it''s. Null stays null, which string.Concat and string.Format both render as
        /// empty text.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
