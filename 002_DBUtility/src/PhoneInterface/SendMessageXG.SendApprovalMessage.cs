/*
 * Sends push notifications about an approval bill through XGPushHelper and writes a record for
 * each notified user to the database named by DBName. After looking up the company name, it
 * branches on four values of state, taken from StringTable. Each branch finds an approval team and
 * some recipient rows, composes a message, and pushes it to each row's token. Per-user SQL
 * statements build up in strSql across all loops and run as one batch at the end, so nothing is
 * recorded until every push call has been made.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class SendMessageXG
    {
        /// <summary>
        /// 发信息给信鸽
        /// </summary>
        /// <param name="billID">当前审批单ID</param>
        /// <param name="teamID">单据审批组ID</param>
        /// <param name="submitUserID">提交者ID</param>
        /// <param name="state">判断是什么状态</param>
        /// <param name="allAudit">针对单据是否需要全部审批</param>
        /// <param name="DBName">连接数据库名称</param> 
        public void SendApprovalMessage(string billID, string teamID, string submitUserID,
            string state, string allAudit, string DBName, string EditionName, string ZTCode)
        {
            // A null or empty billID skips everything, including the company-name lookup, so the
            // method then touches no database.
            if (!string.IsNullOrEmpty(billID))
            {
                #region     信鸽函数接口

                // This one model instance is reused for every push in every branch. userID, teamID
                // and messageType are overwritten before each PushSingleAccount call, so a field
                // left unset in a loop keeps whatever value it last had.
                Model.Belrator_XGPushModel m = new Model.Belrator_XGPushModel();

                // The title is computed once and shared by every push and every recorded row in
                // all branches.
                String title = StringTable.GetString(8792696);
                String strMess = "";

                DataTable dtBillName = new DataTable();

                DataTable dtAllAudit = new DataTable();

                DataTable dtAllTeam = new DataTable();

                //审核组ID
                String strTeamID = "";
                //审核组名
                String strTeam = "";
                //提交者中文名
                string kdcode = "";
                //推送记录SQL
                string strSql = "";

                // The company name comes from the database named by StringTable entry 28546, not
                // from DBName. It is looked up by ZTCode when one is given, and by DBName
                // otherwise.
                if (!string.IsNullOrEmpty(ZTCode))
                {
                    m.companyName = new DbHelperSQLP(StringTable.GetString(28546)).GetSingle(string.Format(StringTable.GetString(8791622), EscapeSqlValue(ZTCode))).ToString();
                }
                else
                {
                    m.companyName = new DbHelperSQLP(StringTable.GetString(28546)).GetSingle(string.Format(StringTable.GetString(8791721), EscapeSqlValue(DBName))).ToString();
                }
                m.messageType = StringTable.GetString(8674915);
                m.businessID = billID;
                m.dbName = DBName;
                //已记录的接收人
                string strUsers = StringTable.GetString(248);

                // state is compared by ordinary string equality against four StringTable values.
                // If it matches none, no push is sent, strSql stays empty and nothing is written.
                if (state == StringTable.GetString(7212))
                {
                    dtBillName = GetAllApprovalFormNoToXG(billID, "", DBName);

                    // In this branch the team lookup and all pushes happen only when
                    // GetAllApprovalFormNoToXG returns at least one row for the bill.
                    if (dtBillName.Rows.Count > 0)
                    {
                        //通过审批组ID获取审批员
                        dtAllTeam = GetApprovalUserListByTeamID(teamID, DBName);

                        // Each row overwrites strTeamID and strTeam, so the last row of the team
                        // table wins. With no rows both stay empty strings.
                        foreach (DataRow drT in dtAllTeam.Rows)
                        {
                            strTeamID = drT[StringTable.GetString(8792705)].ToString();
                            // The team name has one StringTable substring replaced by another
                            // before it goes into the message text.
                            strTeam = drT[StringTable.GetString(8792718)].ToString().Replace(StringTable.GetString(8792735), StringTable.GetString(8792740));
                        }
                        //通过提交者获取提交者中文名
                        kdcode = GetSubmitUserCHNameByUserID(submitUserID, DBName);

                        // All recipients in this branch get the same text: the submitter's name,
                        // then a fixed string, the team name and another fixed string.
                        strMess = string.Concat(kdcode, StringTable.GetString(8792745), strTeam, StringTable.GetString(8792752));
                        m.dbName = DBName;
                        strUsers = StringTable.GetString(248);

                        foreach (DataRow dr in dtBillName.Rows)
                        {
                            // Each bill row supplies the recipient's user ID, and its device token
                            // in a separate column that is passed to PushSingleAccount.
                            m.userID = dr[StringTable.GetString(8792763)].ToString();
                            m.messageType = StringTable.GetString(8674915);
                            m.teamID = strTeamID;
                            // The push is sent before the duplicate check, so a user appearing in
                            // several rows is pushed once per row but recorded only once.
                            new XGPushHelper().PushSingleAccount(dr[StringTable.GetString(8791948)].ToString(), title, strMess, m);
                            string userName = GetSubmitUserCHNameByUserID(m.userID, DBName);
                            string edition = Convert.ToString(EditionName).Trim();
                            // strUsers is a delimiter-wrapped list of IDs already recorded. With
                            // delimiter d, it starts as "d". User 12 is checked as "d12d", which
                            // is not found, so strUsers becomes "d12d". A second 12 is then
                            // skipped, while user 1 is checked as "d1d", which "d12d" does not
                            // contain, so it is still recorded.
                            if (!strUsers.Contains(string.Concat(StringTable.GetString(248), m.userID, StringTable.GetString(248))))
                            {
                                // Each new user adds two formatted statements to the batch. Every
                                // value is passed through EscapeSqlValue first, except the
                                // timestamp.
                                strSql = strSql + string.Format(StringTable.GetString(8792778), EscapeSqlValue(edition), EscapeSqlValue(m.userID), EscapeSqlValue(userName));
                                // The timestamp is taken per user at the moment the statement is
                                // built, formatted with a StringTable pattern, so rows in one
                                // batch can differ slightly.
                                strSql = strSql + string.Format(StringTable.GetString(8793124), new object[] { EscapeSqlValue(edition), EscapeSqlValue(title), EscapeSqlValue(strMess), DateTime.Now.ToString(StringTable.GetString(27576)), EscapeSqlValue(submitUserID), EscapeSqlValue(kdcode), EscapeSqlValue(userName), EscapeSqlValue(m.userID) });
                                strUsers = string.Concat(strUsers, m.userID, StringTable.GetString(248));
                            }
                        }
                    }
                }
                else if (state == StringTable.GetString(71442))
                {
                    // The team for this bill is looked up with a query built from a StringTable
                    // prefix, the escaped billID and a StringTable suffix.
                    string strTeamSql = string.Concat(StringTable.GetString(8795608), EscapeSqlValue(billID), StringTable.GetString(5217300));
                    DataTable dtTeam = new DbHelperSQLP(DBName).Query(strTeamSql).Tables[0];
                    // The teamID parameter is overwritten by the last returned row. If the query
                    // returns nothing, the caller's teamID is used.
                    foreach (DataRow drG in dtTeam.Rows)
                    {
                        teamID = drG[StringTable.GetString(8792705)].ToString();
                    }

                    //通过审批组ID获取审批员
                    dtAllTeam = GetApprovalUserListByTeamID(teamID, DBName);
                    foreach (DataRow drT in dtAllTeam.Rows)
                    {
                        strTeamID = drT[StringTable.GetString(8792705)].ToString();
                        strTeam = drT[StringTable.GetString(8792718)].ToString().Replace(StringTable.GetString(8792735), StringTable.GetString(8792740));
                    }
                    //通过提交者获取提交者中文名
                    kdcode = GetSubmitUserCHNameByUserID(submitUserID, DBName);

                    // allAudit selects between two variants. If it matches neither StringTable
                    // value, this branch computes the team and submitter name but sends nothing.
                    if (allAudit == StringTable.GetString(913))
                    {
                        // The first pass notifies the users returned by GetRejectFormNoAndRemark,
                        // with a message that names the team and the submitter.
                        dtAllAudit = GetRejectFormNoAndRemark(billID, DBName);
                        strMess = string.Concat(StringTable.GetString(8795776), strTeam, kdcode, StringTable.GetString(8795785));
                        string strRemark = "";
                        strUsers = StringTable.GetString(248);

                        foreach (DataRow drA in dtAllAudit.Rows)
                        {
                            m.userID = drA[StringTable.GetString(8792763)].ToString();
                            // strRemark keeps the remark of the last row only, and that value
                            // opens the second message. With no rows it stays empty.
                            strRemark = drA[StringTable.GetString(804958)].ToString();
                            m.teamID = strTeamID;
                            new XGPushHelper().PushSingleAccount(drA[StringTable.GetString(8791948)].ToString(), title, strMess, m);
                            string userName = GetSubmitUserCHNameByUserID(m.userID, DBName);
                            string edition = Convert.ToString(EditionName).Trim();
                            if (!strUsers.Contains(string.Concat(StringTable.GetString(248), m.userID, StringTable.GetString(248))))
                            {
                                strSql = strSql + string.Format(StringTable.GetString(8792778), EscapeSqlValue(edition), EscapeSqlValue(m.userID), EscapeSqlValue(userName));
                                strSql = strSql + string.Format(StringTable.GetString(8793124), new object[] { EscapeSqlValue(edition), EscapeSqlValue(title), EscapeSqlValue(strMess), DateTime.Now.ToString(StringTable.GetString(27576)), EscapeSqlValue(submitUserID), EscapeSqlValue(kdcode), EscapeSqlValue(userName), EscapeSqlValue(m.userID) });
                                strUsers = string.Concat(strUsers, m.userID, StringTable.GetString(248));
                            }
                        }

                        // The second pass notifies the bill's approval recipients with a different
                        // message. It is built after the first loop so that it can carry the
                        // remark.
                        dtBillName = GetAllApprovalFormNoToXG(billID, "", DBName);
                        strMess = string.Concat(new string[] { strRemark, StringTable.GetString(8795800), strTeam, kdcode, StringTable.GetString(8795807) });
                        // Resetting the list lets a user who was recorded in the first pass be
                        // recorded again with the second message.
                        strUsers = StringTable.GetString(248);

                        foreach (DataRow dr in dtBillName.Rows)
                        {
                            // m.teamID is not set in this loop, so it keeps the value from the
                            // first pass.
                            m.userID = dr[StringTable.GetString(8792763)].ToString();
                            new XGPushHelper().PushSingleAccount(dr[StringTable.GetString(8791948)].ToString(), title, strMess, m);
                            string userName = GetSubmitUserCHNameByUserID(m.userID, DBName);
                            string edition = Convert.ToString(EditionName).Trim();
                            if (!strUsers.Contains(string.Concat(StringTable.GetString(248), m.userID, StringTable.GetString(248))))
                            {
                                strSql = strSql + string.Format(StringTable.GetString(8792778), EscapeSqlValue(edition), EscapeSqlValue(m.userID), EscapeSqlValue(userName));
                                strSql = strSql + string.Format(StringTable.GetString(8793124), new object[] { EscapeSqlValue(edition), EscapeSqlValue(title), EscapeSqlValue(strMess), DateTime.Now.ToString(StringTable.GetString(27576)), EscapeSqlValue(submitUserID), EscapeSqlValue(kdcode), EscapeSqlValue(userName), EscapeSqlValue(m.userID) });
                                strUsers = string.Concat(strUsers, m.userID, StringTable.GetString(248));
                            }
                        }
                    }
                    else if (allAudit == StringTable.GetString(71442))
                    {
                        // This variant makes a single pass over the reject rows. Its message has
                        // only the team name between fixed strings, with no submitter name and no
                        // remark.
                        dtAllAudit = GetRejectFormNoAndRemark(billID, DBName);
                        strMess = string.Concat(StringTable.GetString(8795776), strTeam, StringTable.GetString(8795822));
                        strUsers = StringTable.GetString(248);

                        foreach (DataRow drA in dtAllAudit.Rows)
                        {
                            m.userID = drA[StringTable.GetString(8792763)].ToString();
                            m.teamID = strTeamID;
                            new XGPushHelper().PushSingleAccount(drA[StringTable.GetString(8791948)].ToString(), title, strMess, m);
                            string userName = GetSubmitUserCHNameByUserID(m.userID, DBName);
                            string edition = Convert.ToString(EditionName).Trim();
                            if (!strUsers.Contains(string.Concat(StringTable.GetString(248), m.userID, StringTable.GetString(248))))
                            {
                                strSql = strSql + string.Format(StringTable.GetString(8792778), EscapeSqlValue(edition), EscapeSqlValue(m.userID), EscapeSqlValue(userName));
                                strSql = strSql + string.Format(StringTable.GetString(8793124), new object[] { EscapeSqlValue(edition), EscapeSqlValue(title), EscapeSqlValue(strMess), DateTime.Now.ToString(StringTable.GetString(27576)), EscapeSqlValue(submitUserID), EscapeSqlValue(kdcode), EscapeSqlValue(userName), EscapeSqlValue(m.userID) });
                                strUsers = string.Concat(strUsers, m.userID, StringTable.GetString(248));
                            }
                        }
                    }
                }
                else if (state == StringTable.GetString(498496))
                {
                    // The team is resolved with the same query and the same last-row-wins rule as
                    // the previous state.
                    string strTeamSql = string.Concat(StringTable.GetString(8795608), EscapeSqlValue(billID), StringTable.GetString(5217300));
                    DataTable dtTeam = new DbHelperSQLP(DBName).Query(strTeamSql).Tables[0];
                    foreach (DataRow drG in dtTeam.Rows)
                    {
                        teamID = drG[StringTable.GetString(8792705)].ToString();
                    }

                    //通过审批组ID获取审批员
                    dtAllTeam = GetApprovalUserListByTeamID(teamID, DBName);
                    foreach (DataRow drT in dtAllTeam.Rows)
                    {
                        strTeamID = drT[StringTable.GetString(8792705)].ToString();
                        strTeam = drT[StringTable.GetString(8792718)].ToString().Replace(StringTable.GetString(8792735), StringTable.GetString(8792740));
                    }
                    //通过提交者获取提交者中文名
                    kdcode = GetSubmitUserCHNameByUserID(submitUserID, DBName);

                    dtAllAudit = GetRejectFormNoAndRemark(billID, DBName);
                    // The reject rows are notified first, and this message ends with the same
                    // fixed string that closes the second message below.
                    strMess = string.Concat(StringTable.GetString(8795776), strTeam, kdcode, StringTable.GetString(8795845));
                    string strRemark = "";
                    strUsers = StringTable.GetString(248);

                    foreach (DataRow drA in dtAllAudit.Rows)
                    {
                        m.userID = drA[StringTable.GetString(8792763)].ToString();
                        strRemark = drA[StringTable.GetString(804958)].ToString();
                        m.teamID = strTeamID;
                        new XGPushHelper().PushSingleAccount(drA[StringTable.GetString(8791948)].ToString(), title, strMess, m);
                        string userName = GetSubmitUserCHNameByUserID(m.userID, DBName);
                        string edition = Convert.ToString(EditionName).Trim();
                        if (!strUsers.Contains(string.Concat(StringTable.GetString(248), m.userID, StringTable.GetString(248))))
                        {
                            strSql = strSql + string.Format(StringTable.GetString(8792778), EscapeSqlValue(edition), EscapeSqlValue(m.userID), EscapeSqlValue(userName));
                            strSql = strSql + string.Format(StringTable.GetString(8793124), new object[] { EscapeSqlValue(edition), EscapeSqlValue(title), EscapeSqlValue(strMess), DateTime.Now.ToString(StringTable.GetString(27576)), EscapeSqlValue(submitUserID), EscapeSqlValue(kdcode), EscapeSqlValue(userName), EscapeSqlValue(m.userID) });
                            strUsers = string.Concat(strUsers, m.userID, StringTable.GetString(248));
                        }
                    }

                    // Unlike the other calls, this one passes submitUserID instead of an empty
                    // string, so it may return a different recipient set for the same bill.
                    dtBillName = GetAllApprovalFormNoToXG(billID, submitUserID, DBName);
                    // The second message begins with the last reject row's remark, then the team
                    // name and submitter name.
                    strMess = string.Concat(new string[] { strRemark, StringTable.GetString(8795800), strTeam, kdcode, StringTable.GetString(8795845) });
                    strUsers = StringTable.GetString(248);

                    foreach (DataRow dr in dtBillName.Rows)
                    {
                        m.userID = dr[StringTable.GetString(8792763)].ToString();
                        m.teamID = strTeamID;
                        new XGPushHelper().PushSingleAccount(dr[StringTable.GetString(8791948)].ToString(), title, strMess, m);
                        string userName = GetSubmitUserCHNameByUserID(m.userID, DBName);
                        string edition = Convert.ToString(EditionName).Trim();
                        if (!strUsers.Contains(string.Concat(StringTable.GetString(248), m.userID, StringTable.GetString(248))))
                        {
                            strSql = strSql + string.Format(StringTable.GetString(8792778), EscapeSqlValue(edition), EscapeSqlValue(m.userID), EscapeSqlValue(userName));
                            strSql = strSql + string.Format(StringTable.GetString(8793124), new object[] { EscapeSqlValue(edition), EscapeSqlValue(title), EscapeSqlValue(strMess), DateTime.Now.ToString(StringTable.GetString(27576)), EscapeSqlValue(submitUserID), EscapeSqlValue(kdcode), EscapeSqlValue(userName), EscapeSqlValue(m.userID) });
                            strUsers = string.Concat(strUsers, m.userID, StringTable.GetString(248));
                        }
                    }
                }
                else if (state == StringTable.GetString(4345))
                {
                    // The team query here uses a different StringTable suffix from the other
                    // states, so it can select a different team row for the same bill.
                    string strTeamSql = string.Concat(StringTable.GetString(8795608), EscapeSqlValue(billID), StringTable.GetString(7386));
                    DataTable dtTeam = new DbHelperSQLP(DBName).Query(strTeamSql).Tables[0];
                    foreach (DataRow drG in dtTeam.Rows)
                    {
                        teamID = drG[StringTable.GetString(8792705)].ToString();
                    }

                    //通过审批组ID获取审批员
                    dtAllTeam = GetApprovalUserListByTeamID(teamID, DBName);
                    foreach (DataRow drT in dtAllTeam.Rows)
                    {
                        strTeamID = drT[StringTable.GetString(8792705)].ToString();
                        strTeam = drT[StringTable.GetString(8792718)].ToString().Replace(StringTable.GetString(8792735), StringTable.GetString(8792740));
                    }

                    // Recipients in this state come from a query built directly with the escaped
                    // billID, not from GetAllApprovalFormNoToXG.
                    string strBillSql = string.Format(StringTable.GetString(8795875), EscapeSqlValue(billID));
                    dtBillName = new DbHelperSQLP(DBName).Query(strBillSql).Tables[0];
                    strUsers = StringTable.GetString(248);
                    //通过提交者获取提交者中文名
                    kdcode = GetSubmitUserCHNameByUserID(submitUserID, DBName);
                    // The message is just the submitter's name followed by one fixed string. The
                    // team name is not used in the text, but m.teamID is still set.
                    strMess = string.Concat(kdcode, StringTable.GetString(8796821));

                    foreach (DataRow dr in dtBillName.Rows)
                    {
                        m.userID = dr[StringTable.GetString(8792763)].ToString();
                        m.teamID = strTeamID;
                        new XGPushHelper().PushSingleAccount(dr[StringTable.GetString(8791948)].ToString(), title, strMess, m);
                        string userName = GetSubmitUserCHNameByUserID(m.userID, DBName);
                        string edition = Convert.ToString(EditionName).Trim();
                        if (!strUsers.Contains(string.Concat(StringTable.GetString(248), m.userID, StringTable.GetString(248))))
                        {
                            strSql = strSql + string.Format(StringTable.GetString(8792778), EscapeSqlValue(edition), EscapeSqlValue(m.userID), EscapeSqlValue(userName));
                            strSql = strSql + string.Format(StringTable.GetString(8793124), new object[] { EscapeSqlValue(edition), EscapeSqlValue(title), EscapeSqlValue(strMess), DateTime.Now.ToString(StringTable.GetString(27576)), EscapeSqlValue(submitUserID), EscapeSqlValue(kdcode), EscapeSqlValue(userName), EscapeSqlValue(m.userID) });
                            strUsers = string.Concat(strUsers, m.userID, StringTable.GetString(248));
                        }
                    }
                }

                // All recorded statements from every loop run in one ExecuteSql call on DBName.
                // The pushes were already sent by then and are not affected by how this call ends.
                if (!string.IsNullOrEmpty(strSql))
                {
                    new DbHelperSQLP(DBName).ExecuteSql(strSql);
                }

                #endregion     信鸽函数接口

            }

        }

        /// <summary>
        /// Converts the value to a string and doubles each single quote so it can sit inside a
        /// quoted SQL literal; for example, O'Neil becomes O''Neil. A null object becomes an empty
        /// string.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
