/*
 * Reads and writes daily work report rows in PhoneInterface_Daily, and their attached file rows in
 * PhoneInterface_DailyFile, for a mobile client. Each method gets a database helper from
 * DbHelperFactory by a database name (DbName, or CUSNAME on the request models) and sends it SQL
 * text, most of it built by string concatenation. The first group of methods does single-table
 * create, read, update and delete, counting and paging. The second group serves app requests: its
 * text values go through SqlText, or have quotes doubled inline. Its list methods choose whose
 * reports a caller sees by whether the caller leads anyone in Org_User or passes the
 * IsFilterManVisitor check on the shared pubcls field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DBUtility;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 数据访问类:Daily
    /// </summary>
    public class Daily
    {
        #region Daily
        /// <summary>
        /// Shared ImageQueryService instance used for the IsFilterManVisitor scope checks and for
        /// the writestrStr conditions in GetOneDailyData; SubmitDailyData creates its own instance
        /// to save images.
        /// </summary>
        ImageQueryService pubcls = new ImageQueryService();
        #region 关于服务器获取数据类方法
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId(string DbName)
        {
            // Delegates to the helper's max-ID lookup over the nub column of PhoneInterface_Daily;
            // the database name both picks the helper and is passed as the first argument.
            return DbHelperFactory.GetDbHelper(DbName).GetMaxID_ORC(DbName, "nub", "PhoneInterface_Daily");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DbName, int Nub)
        {
            StringBuilder strSql = new StringBuilder();
            // (nolock) reads without waiting on locks held by other writers, so the count can
            // include rows from transactions that are not yet committed.
            strSql.Append(" select count(1) from [PhoneInterface_Daily] (nolock) ");
            // Nub is an int, so only digits and possibly a leading minus sign are appended to the
            // SQL text.
            strSql.Append(" where nub=" + Nub);
            return DbHelperFactory.GetDbHelper(DbName).Exists_ORC(strSql.ToString());
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(string DbName, global::Model.Daily model)
        {
            // Positional placeholders @p0 to @p5 are bound in argument order to the values passed
            // on the next line. The trailing select @@IDENTITY returns the identity value
            // generated for the new row as the single result cell.
            string sql = "INSERT INTO [PhoneInterface_Daily]([UserID], [PublisherID], [MyDailytime], [MyDailycontent], [daily_type], [p_state]) VALUES(@p0, @p1, @p2, @p3, @p4, @p5);select @@IDENTITY";
            // Model properties map onto columns by position: EId to UserID, BillId to PublisherID,
            // DailyDate to MyDailytime, Content to MyDailycontent, Types to daily_type and
            // WorkStatus to p_state. Reordering either list breaks this mapping.
            DataTable dt = DbHelperFactory.GetDbHelper(DbName).GetDataTable(sql, model.EId, model.BillId, model.DailyDate, model.Content, model.Types, model.WorkStatus);
            // The first cell of the first row holds the new identity, which Convert.ToInt32 turns
            // into the returned ID.
            return Convert.ToInt32(dt.Rows[0][0]);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(string DbName, global::Model.Daily model)
        {
            // The @ names match the property names of the anonymous object built on the next line,
            // which carries the same model values under the same names; the column mapping is the
            // same as in Add.
            string sql = "UPDATE [PhoneInterface_Daily] SET [UserID]=@EId, [PublisherID]=@BillId, [MyDailytime]=@DailyDate, [MyDailycontent]=@Content, [daily_type]=@Types, [p_state]=@WorkStatus WHERE [nub]=@Nub";
            // Returns true when the helper reports at least one affected row, so an unknown Nub
            // gives false.
            return DbHelperFactory.GetDbHelper(DbName).ExecuteSql(sql, new { model.EId, model.BillId, model.DailyDate, model.Content, model.Types, model.WorkStatus, model.Nub }) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public global::Model.Daily GetModel(string DbName, int Nub)
        {
            DataTable dt = DbHelperFactory.GetDbHelper(DbName).GetDataTable("select * from [PhoneInterface_Daily] where nub=@p0", Nub);
            // A Nub with no row returns null rather than an empty model.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            return new global::Model.Daily
            {
                // Nub is taken from the argument, not read back from the row. The other columns
                // are converted with ToString, so a database NULL becomes an empty string.
                Nub = Nub,
                EId = row["UserID"].ToString(),
                BillId = row["PublisherID"].ToString(),
                DailyDate = row["MyDailytime"].ToString(),
                Content = row["MyDailycontent"].ToString(),
                Types = row["daily_type"].ToString(),
                WorkStatus = row["p_state"].ToString()
            };
        }

        //删除
        public bool Delete(string DbName, int Nub)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [PhoneInterface_Daily] ");
            strSql.Append(" where nub=" + Nub);
            // True when at least one row was deleted; an unknown Nub gives false.
            int rows = DbHelperFactory.GetDbHelper(DbName).ExecuteSql_ORC(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        public bool DeleteList(string DbName, string Nublist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [PhoneInterface_Daily] ");
            List<int> nubs = new List<int>();
            // Each comma-separated item is trimmed and parsed as int, so "3, 5,7" becomes "where
            // nub in (3,5,7)". An empty or non-numeric item, as in "3,,5" or with a trailing
            // comma, makes int.Parse throw FormatException before any SQL runs.
            foreach (string item in Nublist.Split(','))
            {
                nubs.Add(int.Parse(item.Trim()));
            }
            // Only the parsed integers are joined back into the IN list, so the SQL text holds
            // just the numbers produced by int.Parse.
            strSql.Append(" where nub in (" + string.Join(",", nubs) + ")  ");
            // True when any listed row was deleted, even if some of the numbers matched nothing.
            int rows = DbHelperFactory.GetDbHelper(DbName).ExecuteSql_ORC(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string DbName, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM [PhoneInterface_Daily] ");
            // strWhere is appended as raw SQL after "where". An empty or whitespace-only string
            // selects the whole table, and a null strWhere throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperFactory.GetDbHelper(DbName).GetDataSet_ORC(strSql.ToString());
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string DbName, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*)  FROM [PhoneInterface_Daily] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // A null scalar is reported as 0; otherwise the count is converted to int.
            object obj = DbHelperFactory.GetDbHelper(DbName).GetSingle_ORC(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string DbName, string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            // ROW_NUMBER numbers the filtered rows from 1 in the chosen order as column GoodID,
            // and the outer query keeps the inclusive range startIndex to endIndex. For example,
            // startIndex 11 and endIndex 20 returns rows 11 through 20, the second page of ten.
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (orderby.Trim() != "")
            {
                // orderby is prefixed with "T.", so it must start with a column name of
                // PhoneInterface_Daily, optionally followed by a direction such as "nub asc". An
                // empty value falls back to the highest nub first.
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.nub desc");
            }
            strSql.Append(")AS GoodID,* FROM [PhoneInterface_Daily] T ");
            if (strWhere.Trim() != "")
            {
                // strWhere applies inside the numbered subquery, so filtering happens before
                // numbering and GoodID counts only matching rows.
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.GoodID between {0} and {1}", startIndex, endIndex);
            // The returned rows also carry the GoodID column.
            return DbHelperFactory.GetDbHelper(DbName).GetDataSet_ORC(strSql.ToString());
        }

        #endregion  ExtensionMethod

        #region  APP的具体控制部分
        /// <summary>
        /// 手机客户端提交工作报表数据
        /// </summary>
        public bool SubmitDailyData(Model.JsonClass.SubmitDailyData Model)
        {
            if (string.IsNullOrEmpty(Model.MyDailycontent))
            {
                Model.MyDailycontent = "";
            }

            if (string.IsNullOrEmpty(Model.MyDailysummary))
            {
                Model.MyDailysummary = "";
            }

            if (string.IsNullOrEmpty(Model.MyDailyplan))
            {
                Model.MyDailyplan = "";
            }

            if (string.IsNullOrEmpty(Model.MyDailyhelp))
            {
                Model.MyDailyhelp = "";
            }

            if (string.IsNullOrEmpty(Model.MyDailyrelatedlink))
            {
                Model.MyDailyrelatedlink = "";
            }

            ImageQueryService imageService = new ImageQueryService();
            string sql = "";
            string istoday = "";
            string yearmonthday = Model.yearmonthday;
            int j;
            DateTime now = DateTime.Now;
            // IsToday is stored as "1" only when yearmonthday exactly matches the server's local
            // date in yyyy-MM-dd form; any other date, or a date in another format, stores an
            // empty string.
            if (yearmonthday == now.ToString("yyyy-MM-dd"))
            {
                istoday = "1";
            }

            // IndexState selects the operation: an empty string inserts a new report, "1" updates
            // an existing one and replaces its files, and any other value, null included, marks
            // the report deleted.
            if (Model.IndexState == "")
            {
                string strsql = @"INSERT INTO [dbo].[PhoneInterface_Daily]([UserID], [PublisherID], [MyDailytime], [IsToday], [realname], [company], [unit], [department], [UserPhoto],
[colleagues], [p_state], [SpecialLabel], [MyDailycooperateman], [MyDailycontent], [MyDailysummary], [MyDailyplan], [MyDailyhelp],
[MyDailyrelatedlink], [Other1], [Other2], [Other3], [Other4])
VALUES(N'{0}', N'{1}', '{2}', '{3}', N'{4}', N'{5}', N'{6}', N'{7}', '{8}', N'{9}', N'{10}', N'{11}', N'{12}', N'{13}', N'{14}', N'{15}', N'{16}', '{17}', N'{18}', N'{19}', N'{20}', N'{21}');";
                // The 22 values fill {0} to {21} in column order. The last four request fields,
                // IsSubmitIndex, IsAllDaylog, IsAllWeeklog and IsAllMonthlog, are stored in Other1
                // to Other4.
                sql = string.Format(strsql, SqlText(Model.UserID), SqlText(Model.PublisherID), SqlText(Model.yearmonthday), istoday,
                    SqlText(Model.realname), SqlText(Model.company), SqlText(Model.unit), SqlText(Model.department), SqlText(Model.UserPhoto),
                    SqlText(Model.colleagues), SqlText(Model.p_state), SqlText(Model.SpecialLabel), SqlText(Model.MyDailycooperateman),
                    SqlText(Model.MyDailycontent), SqlText(Model.MyDailysummary), SqlText(Model.MyDailyplan), SqlText(Model.MyDailyhelp),
                    SqlText(Model.MyDailyrelatedlink), SqlText(Model.IsSubmitIndex), SqlText(Model.IsAllDaylog), SqlText(Model.IsAllWeeklog),
                    SqlText(Model.IsAllMonthlog));
                // Each attached file is saved through DailyImage under the name FileName + "_" +
                // UserID while the batch is being built, before any SQL runs. The first element
                // DailyImage returns is stored as the file path, tied to the report by
                // PublisherID.
                for (int i = 0; i < Model.FileArray.Count; i++)
                {
                    string filepath = imageService.DailyImage(Model.FileArray[i].ImageData, Model.FileArray[i].FileName + "_" + Model.UserID, Model.CUSNAME)[0].ToString();
                    sql = sql + string.Format(@"INSERT INTO [dbo].[PhoneInterface_DailyFile]([PublisherID], [FileName], [FilePath])
VALUES(N'{0}', N'{1}', N'{2}');", SqlText(Model.PublisherID), SqlText(Model.FileArray[i].FileName), SqlText(filepath));
                }
            }
            else if (Model.IndexState == "1")
            {
                // The row is located by PublisherID ({0}) and UserID ({19}). The other
                // placeholders follow the same order as the insert, with Other1 to Other4 again
                // taking the four Is* flags.
                string strsql = @"UPDATE [dbo].[PhoneInterface_Daily] SET [realname]=N'{1}', [company]=N'{2}', [unit]=N'{3}', [department]=N'{4}', [UserPhoto]='{5}',
[colleagues]=N'{6}', [p_state]=N'{7}', [SpecialLabel]=N'{8}', [MyDailycooperateman]=N'{9}', [MyDailycontent]=N'{10}', [MyDailysummary]=N'{11}',
[MyDailyplan]=N'{12}', [MyDailyhelp]=N'{13}', [MyDailyrelatedlink]='{14}', [Other1]=N'{15}', [Other2]=N'{16}', [Other3]=N'{17}', [Other4]=N'{18}'
WHERE [PublisherID]=N'{0}' AND [UserID]=N'{19}';";
                sql = string.Format(strsql, SqlText(Model.PublisherID),
                    SqlText(Model.realname), SqlText(Model.company), SqlText(Model.unit), SqlText(Model.department), SqlText(Model.UserPhoto),
                    SqlText(Model.colleagues), SqlText(Model.p_state), SqlText(Model.SpecialLabel), SqlText(Model.MyDailycooperateman),
                    SqlText(Model.MyDailycontent), SqlText(Model.MyDailysummary), SqlText(Model.MyDailyplan), SqlText(Model.MyDailyhelp),
                    SqlText(Model.MyDailyrelatedlink), SqlText(Model.IsSubmitIndex), SqlText(Model.IsAllDaylog), SqlText(Model.IsAllWeeklog),
                    SqlText(Model.IsAllMonthlog), SqlText(Model.UserID));
                // @@ROWCOUNT reads the count from the UPDATE just before it, so existing file rows
                // are removed and new ones inserted only when the update matched a report. With an
                // empty FileArray, a matched update still deletes all file rows for that
                // PublisherID.
                sql = sql + string.Format("IF @@ROWCOUNT > 0 BEGIN DELETE FROM [dbo].[PhoneInterface_DailyFile] WHERE [PublisherID]=N'{0}';", SqlText(Model.PublisherID));
                for (int i = 0; i < Model.FileArray.Count; i++)
                {
                    string filepath = imageService.DailyImage(Model.FileArray[i].ImageData, Model.FileArray[i].FileName + "_" + Model.UserID, Model.CUSNAME)[0].ToString();
                    sql = sql + string.Format(@"INSERT INTO [dbo].[PhoneInterface_DailyFile]([PublisherID], [FileName], [FilePath])
VALUES(N'{0}', N'{1}', N'{2}');", SqlText(Model.PublisherID), SqlText(Model.FileArray[i].FileName), SqlText(filepath));
                }
                // Closes the BEGIN opened before the file loop, so it has to stay after the last
                // appended INSERT.
                sql = sql + " END;";
            }
            else
            {
                // Marks the report deleted: the row stays in the table with MyDailyisdel set to 1,
                // and its file rows are left untouched.
                sql = string.Format("UPDATE [dbo].[PhoneInterface_Daily] SET [MyDailyisdel]=1 WHERE [PublisherID]=N'{0}' AND [UserID]=N'{1}';", SqlText(Model.PublisherID), SqlText(Model.UserID));
            }

            // The batch runs against the database named by CUSNAME; the result is true when the
            // helper reports a positive count.
            j = DbHelperFactory.GetDbHelper(Model.CUSNAME).ExecuteSql_ORC(sql);
            if (j > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 获取在一天内指的是当天的【我的报告】信息列表
        /// </summary>
        public DataTable GetMyDailyReportOfOneDay(Model.JsonClass.GetMyDailyReportOfOneDay Model, ref string CompletedUserCount, ref string UnfinishedUserCount)
        {
            // searchstr filters the returned report list, while departmentstr filters the users
            // counted for the completed and unfinished totals. Both start from a condition that is
            // always true, so further clauses can be appended with "and".
            string searchstr = "1=1";
            string departmentstr = "";

            if (string.IsNullOrEmpty(Model.UserID) == false)
            {
                searchstr = searchstr + " and userid=N'" + SqlText(Model.UserID) + "'";
            }
            if (string.IsNullOrEmpty(Model.DateTimeYearMonthDay) == false)
            {
                searchstr = searchstr + " and MyDailytime='" + SqlText(Model.DateTimeYearMonthDay) + "'";
            }
            if (string.IsNullOrEmpty(Model.DaiLailevel) == false)
            {
                searchstr = searchstr + " and department=N'" + SqlText(Model.DaiLailevel) + "'";
                departmentstr = " and u.department=N'" + SqlText(Model.DaiLailevel) + "'";
            }

            string leadersql = string.Format("select userid from [Org_User] where leaderid=N'{0}'", SqlText(Model.UserID));
            string usersql = "";
            DataTable dtLeader = DbHelperFactory.GetDbHelper(Model.CUSNAME).GetDataSet_ORC(leadersql).Tables[0];
            // A caller who leads anyone counts themself plus their direct reports. Otherwise a
            // user passing IsFilterManVisitor counts every user in Org_User, and anyone else
            // counts only themself. Each counted user carries dailycount, the number of their
            // report rows on the requested date.
            if (dtLeader.Rows.Count > 0)
            {
                usersql = string.Format("select u.userid, (select count(1) from [PhoneInterface_Daily] d where d.userid=u.userid and d.MyDailytime='{1}') as dailycount from [Org_User] u where (u.userid=N'{0}' or u.leaderid=N'{0}'){2}", SqlText(Model.UserID), SqlText(Model.DateTimeYearMonthDay), departmentstr);
            }
            else if (pubcls.IsFilterManVisitor(Model.CUSNAME, Model.UserID))
            {
                usersql = string.Format("select u.userid, (select count(1) from [PhoneInterface_Daily] d where d.userid=u.userid and d.MyDailytime='{0}') as dailycount from [Org_User] u where 1=1{1}", SqlText(Model.DateTimeYearMonthDay), departmentstr);
            }
            else
            {
                usersql = string.Format("select u.userid, (select count(1) from [PhoneInterface_Daily] d where d.userid=u.userid and d.MyDailytime='{0}') as dailycount from [Org_User] u where u.userid=N'{1}'{2}", SqlText(Model.DateTimeYearMonthDay), SqlText(Model.UserID), departmentstr);
            }

            // Two statements run over the same user set: the first counts users with no report on
            // the date (unfinished), the second users with at least one (completed). A leader with
            // three direct reports, where the leader and two reports have submitted, gets
            // UnfinishedUserCount "1" and CompletedUserCount "3".
            string strsql = string.Format("select count(1) as usercount from ({0}) t where t.dailycount=0;select count(1) as usercount from ({0}) t where t.dailycount>0", usersql);
            DataTable dtUnfinished = DbHelperFactory.GetDbHelper(Model.CUSNAME).GetDataSet_ORC(strsql).Tables[0];
            // A ref value is left as passed when its table has no rows; a count without GROUP BY
            // always returns one row.
            if (dtUnfinished.Rows.Count > 0)
            {
                UnfinishedUserCount = dtUnfinished.Rows[0]["usercount"].ToString();
            }
            // The same two-statement batch is executed again to read its second result table.
            DataTable dtCompleted = DbHelperFactory.GetDbHelper(Model.CUSNAME).GetDataSet_ORC(strsql).Tables[1];
            if (dtCompleted.Rows.Count > 0)
            {
                CompletedUserCount = dtCompleted.Rows[0]["usercount"].ToString();
            }

            // The returned list is filtered by searchstr, which limits it to UserID when given,
            // not to the counted user set. A leader's counts can therefore cover the team while
            // the list holds only their own rows. Rows come newest optime first.
            strsql = string.Format("select * from [PhoneInterface_Daily] where {0} order by optime desc", searchstr);
            return DbHelperFactory.GetDbHelper(Model.CUSNAME).GetDataSet_ORC(strsql).Tables[0];

        }



        public DataTable GetOtherDailyOfOneDay(Model.JsonClass.GetOtherDailyOfOneDay Model)
        {
            string searchstr;

            searchstr = "1=1";


            // Date and department filters are added only when supplied; OtherLabel matches any
            // realname containing it, with quotes doubled inline.
            if (string.IsNullOrEmpty(Model.DateTimeYearMonthDay) == false)
            {
                searchstr = searchstr + " and MyDailytime='" + SqlText(Model.DateTimeYearMonthDay) + "'";
            }
            if (string.IsNullOrEmpty(Model.DaiLailevel) == false)
            {
                searchstr = searchstr + " and department=N'" + SqlText(Model.DaiLailevel) + "'";
            }
            if (string.IsNullOrEmpty(Model.OtherLabel) == false)
            {
                searchstr = searchstr + " and realname like N'%" + Model.OtherLabel.Replace("'", "''") + "%'";
            }

            string leadersql = string.Format("select userid from [Org_User] where leaderid=N'{0}'", SqlText(Model.UserID));
            DataTable dtLeader = DbHelperFactory.GetDbHelper(Model.CUSNAME).GetDataSet_ORC(leadersql).Tables[0];

            string sqlstr2 = "";

            // Scope is checked in a different order than in GetMyDailyReportOfOneDay. A user
            // passing IsFilterManVisitor sees every row, then a leader sees rows of their direct
            // reports but not their own, and anyone else sees only their own rows.
            if (pubcls.IsFilterManVisitor(Model.CUSNAME, Model.UserID))
            {
                sqlstr2 = "1=1";
            }
            else if (dtLeader.Rows.Count > 0)
            {
                sqlstr2 = string.Format("userid in (select userid from [Org_User] where leaderid=N'{0}')", SqlText(Model.UserID));
            }
            else
            {
                sqlstr2 = string.Format("userid ='{0}'", SqlText(Model.UserID));

            }

            // No ORDER BY is applied, so row order is left to the database.
            string mystring = string.Format("select * from [PhoneInterface_Daily] where {0} and {1}", searchstr, sqlstr2);


            return DbHelperFactory.GetDbHelper(Model.CUSNAME).GetDataSet_ORC(mystring).Tables[0];
        }


        public RALMEVEL.HashObject.HashObject GetOneDailyData(Model.JsonClass.GetOneDailyData Model)
        {
            RALMEVEL.HashObject.HashObject OneObject = new RALMEVEL.HashObject.HashObject();

            // The five fragments are joined into one format string whose {0} appears twice and is
            // filled with Nub. The writestrStr results follow "and", so each must be a complete
            // SQL condition for its table. The batch yields the report row first and its file
            // rows, ordered by nub, second.
            string[] mysql = { "select * from [PhoneInterface_Daily] where nub='{0}' and "
                               , pubcls.writestrStr(Model.UserID, "userid", "PhoneInterface_Daily")
                               , ";select * from [PhoneInterface_DailyFile] where PublisherID=(select PublisherID from [PhoneInterface_Daily] where nub='{0}') and "
                               , pubcls.writestrStr(Model.UserID, "userid", "PhoneInterface_DailyFile")
                               , " order by nub"};


            // Nub is quoted as a string literal in both statements.
            string sql = string.Format(string.Concat(mysql), SqlText(Model.Nub));
            DataSet dt = DbHelperFactory.GetDbHelper(Model.CUSNAME).GetDataSet_ORC(sql);

            // The first row of the first table is read directly, so a Nub with no visible row
            // makes Rows[0] throw.
            DataTable dtTemp = dt.Tables[0];
            // Columns are copied one by one as strings under their own names; a column absent from
            // the result makes the indexer throw.
            OneObject.SetValue("nub", dtTemp.Rows[0]["nub"].ToString());
            OneObject.SetValue("PublisherID", dtTemp.Rows[0]["PublisherID"].ToString());
            OneObject.SetValue("optime", dtTemp.Rows[0]["optime"].ToString());
            OneObject.SetValue("p_state", dtTemp.Rows[0]["p_state"].ToString());
            OneObject.SetValue("userid", dtTemp.Rows[0]["userid"].ToString());
            OneObject.SetValue("realname", dtTemp.Rows[0]["realname"].ToString());
            OneObject.SetValue("company", dtTemp.Rows[0]["company"].ToString());
            OneObject.SetValue("daily_type", dtTemp.Rows[0]["daily_type"].ToString());
            OneObject.SetValue("MyDailybrvd", dtTemp.Rows[0]["MyDailybrvd"].ToString());
            OneObject.SetValue("MyDailytime", dtTemp.Rows[0]["MyDailytime"].ToString());
            OneObject.SetValue("unit", dtTemp.Rows[0]["unit"].ToString());
            OneObject.SetValue("department", dtTemp.Rows[0]["department"].ToString());
            OneObject.SetValue("UserPhoto", dtTemp.Rows[0]["UserPhoto"].ToString());
            OneObject.SetValue("colleagues", dtTemp.Rows[0]["colleagues"].ToString());
            OneObject.SetValue("MyDailycontent", dtTemp.Rows[0]["MyDailycontent"].ToString());
            OneObject.SetValue("MyDailysummary", dtTemp.Rows[0]["MyDailysummary"].ToString());
            OneObject.SetValue("MyDailyplan", dtTemp.Rows[0]["MyDailyplan"].ToString());
            OneObject.SetValue("MyDailyhelp", dtTemp.Rows[0]["MyDailyhelp"].ToString());
            OneObject.SetValue("MyDailyrelatedlink", dtTemp.Rows[0]["MyDailyrelatedlink"].ToString());
            OneObject.SetValue("MyDailycooperateman", dtTemp.Rows[0]["MyDailycooperateman"].ToString());
            OneObject.SetValue("MyDailyiscollect", dtTemp.Rows[0]["MyDailyiscollect"].ToString());
            OneObject.SetValue("MyDailyisdel", dtTemp.Rows[0]["MyDailyisdel"].ToString());
            OneObject.SetValue("SpecialLabel", dtTemp.Rows[0]["SpecialLabel"].ToString());
            OneObject.SetValue("Other1", dtTemp.Rows[0]["Other1"].ToString());
            OneObject.SetValue("Other2", dtTemp.Rows[0]["Other2"].ToString());
            OneObject.SetValue("Other3", dtTemp.Rows[0]["Other3"].ToString());
            // The file rows are stored as the DataTable itself rather than converted to strings.
            OneObject.SetValue("FileArray", dt.Tables[1]);


            return OneObject;

        }

        /// <summary>
        /// 得到日报列表
        /// </summary>
        public List<Dictionary<string, object>> GetDailyReport(Model.JsonClass.GetDailyReport Model)
        {
            List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
            Dictionary<string, object> dailyuser = null;

            // searchstr decides which users appear, using name, type and a date range that applies
            // only when both ends are given. dailystr carries just the type filter into each
            // user's own report query.
            string searchstr = "1=1";
            string dailystr = "1=1";


            if (string.IsNullOrEmpty(Model.RealName) == false)
            {
                searchstr = searchstr + " and realname like N'%" + Model.RealName.Replace("'", "''") + "%'";
            }
            if (string.IsNullOrEmpty(Model.daily_typelevel) == false)
            {
                searchstr = searchstr + " and daily_type=N'" + SqlText(Model.daily_typelevel) + "'";
                dailystr = dailystr + " and daily_type=N'" + SqlText(Model.daily_typelevel) + "'";
            }
            if (string.IsNullOrEmpty(Model.StartDate) == false && string.IsNullOrEmpty(Model.EndDate) == false)
            {
                searchstr = searchstr + " and MyDailytime between '" + SqlText(Model.StartDate) + "' and '" + SqlText(Model.EndDate) + "'";
            }

            string leadersql = string.Format("select userid from [Org_User] where leaderid=N'{0}'", SqlText(Model.UserID));
            string strsql = "";
            DataTable dtLeader = DbHelperFactory.GetDbHelper(Model.CUSNAME).GetDataSet_ORC(leadersql).Tables[0];
            // Same scope order as GetMyDailyReportOfOneDay: a leader sees themself plus direct
            // reports, a user passing IsFilterManVisitor sees everyone, and anyone else sees only
            // themself.
            if (dtLeader.Rows.Count > 0)
            {
                strsql = string.Format("select distinct userid, realname, UserPhoto from [PhoneInterface_Daily] where (userid=N'{0}' or userid in (select userid from [Org_User] where leaderid=N'{0}')) and {1}", SqlText(Model.UserID), searchstr);
            }
            else if (pubcls.IsFilterManVisitor(Model.CUSNAME, Model.UserID))
            {
                strsql = string.Format("select distinct userid, realname, UserPhoto from [PhoneInterface_Daily] where {0}", searchstr);
            }
            else
            {
                strsql = string.Format("select distinct userid, realname, UserPhoto from [PhoneInterface_Daily] where {0} and userid=N'{1}'", searchstr, SqlText(Model.UserID));
            }

            // distinct covers userid, realname and UserPhoto together, so a user whose name or
            // photo differs between rows produces more than one entry.
            DataTable dt = DbHelperFactory.GetDbHelper(Model.CUSNAME).GetDataSet_ORC(strsql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each date bound is skipped when empty: SqlText keeps a null date null,
                    // string.Format writes it as nothing, and '' = '' is true. For example, with
                    // StartDate set and EndDate empty, the user list ignores dates but each
                    // DailyList keeps only rows on or after StartDate. The name filter is not
                    // applied here.
                    string dailysql = string.Format("select * from [PhoneInterface_Daily] where ('{0}'='' or MyDailytime>='{0}') and ('{1}'='' or MyDailytime<='{1}') and {2} and userid=N'" + SqlText(dt.Rows[i]["userid"].ToString()) + "'", SqlText(Model.StartDate), SqlText(Model.EndDate), dailystr);
                    DataTable dtDaily = DbHelperFactory.GetDbHelper(Model.CUSNAME).GetDataSet_ORC(dailysql).Tables[0];

                    // Each entry holds the user's identity fields and their report rows under
                    // DailyList; the list stays empty when no user matches.
                    dailyuser = new Dictionary<string, object>();
                    dailyuser.Add("userid", dt.Rows[i]["userid"].ToString());
                    dailyuser.Add("realname", dt.Rows[i]["realname"].ToString());
                    dailyuser.Add("UserPhoto", dt.Rows[i]["UserPhoto"].ToString());
                    dailyuser.Add("DailyList", dtDaily);

                    list.Add(dailyuser);
                }
            }

            return list;
        }
        /// <summary>
        /// 得到个人日报列表
        /// </summary>
        public DataTable GetPersonDailyList(Model.JsonClass.GetPersonDailyList Model)
        {
            // No user-scope condition is added, so matching rows from any user are returned;
            // filters apply only when supplied, and the date range needs both ends.
            string searchstr = "1=1";


            if (string.IsNullOrEmpty(Model.StartDate) == false && string.IsNullOrEmpty(Model.EndDate) == false)
            {
                searchstr = searchstr + " and MyDailytime between '" + SqlText(Model.StartDate) + "' and '" + SqlText(Model.EndDate) + "'";
            }
            if (string.IsNullOrEmpty(Model.Searchdata) == false)
            {
                searchstr = searchstr + " and realname like N'%" + SqlText(Model.Searchdata) + "%'";
            }
            if (string.IsNullOrEmpty(Model.DaiLailevel) == false)
            {
                searchstr = searchstr + " and department=N'" + SqlText(Model.DaiLailevel) + "'";
            }

            string strsql = string.Format("select * from [PhoneInterface_Daily] where {0} order by optime desc", searchstr);
            return DbHelperFactory.GetDbHelper(Model.CUSNAME).GetDataSet_ORC(strsql).Tables[0];
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null stays null, which string.Format and string concatenation both
        /// render as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #endregion  ExtensionMethod
    }
}
