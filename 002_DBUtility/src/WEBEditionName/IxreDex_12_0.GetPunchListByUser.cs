/*
 * Builds a paged result table for a login by assembling SQL text from looked-up fragments and
 * running it, in a fixed sequence, against the database named by DBName. A start date is picked
 * from the input or from GetCurLastStartTime, and aType decides which login, date, team and teamid
 * filters are put into one union query. The database is then prepared by a scalar check, an
 * optional statement and a long multi-part statement, before the union query runs. Finally a count
 * is read into recordCount and a paging statement built from pageSize and page returns the table.
 * Each step gets its helper afresh from ConnectionFactory.GetDbHelper(DBName).
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 根据查询条件得到主管牙所缺点列表
        /// </summary>
        /// <param name="aLoginID">主管ID号</param>
        ///  <param name="aStrDate">开始日期</param>
        ///   <param name="aEndDate">结束日期</param>
        /// <param name="aType">查询条件</param>
        /// <param name="pageSize">页数</param>
        /// <param name="page">页面数</param>
        /// <param name="recordCount">记录数</param>
        /// <param name="order">排序</param>
        /// <param name="teamid">班组编号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override DataTable GetPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, int pageSize, int page, ref int recordCount, string order, string teamid, string DBName)
        {
            string aStrDateTmpN;
            // With no start date, GetCurLastStartTime derives one from the current time, which is
            // passed by ref.
            if (string.IsNullOrEmpty(aStrDate))
            {
                // 没有输入日期时默认取当前时间
                System.DateTime dNow = DateTime.Now;
                aStrDateTmpN = GetCurLastStartTime(ref dNow);
            }
            else
            {
                aStrDateTmpN = aStrDate;
            }
            // A start date that Convert.ToDateTime cannot parse throws here, before any SQL runs.
            var _strDateTmpN = Convert.ToDateTime(aStrDateTmpN);
            // fullCutDate is only used by the GETdAY team lookup below.
            string fullCutDate = _strDateTmpN.ToString(Lookups.LiteralStrings.GetString(614739));
            var teamStr = "";
            StringBuilder strModelLoginID = new StringBuilder();

            // The login fragment is one fixed fragment when aLoginID is empty, otherwise a format
            // fragment holding the escaped ID.
            if (string.IsNullOrEmpty(aLoginID))
            {
                strModelLoginID.Append(Lookups.LiteralStrings.GetString(763965));
            }
            else
            {
                strModelLoginID.AppendFormat(Lookups.LiteralStrings.GetString(763990), EscapeSqlLiteral(aLoginID));
            }
            StringBuilder strWhereSUCID = new StringBuilder();
            StringBuilder strWhereSUCID2 = new StringBuilder();
            // Only the two aType values tested here add filters; for any other aType both where
            // builders stay empty and teamStr stays "".
            if (aType == Lookups.LiteralStrings.GetString(70850))
            {
                // The emptiness flag of aStrDate is compared with a looked-up integer. The body
                // splits aStrDate, so a null value reaching it throws.
                if ((string.IsNullOrEmpty(aStrDate) ? 1 : 0) == Lookups.IntLookup.GetInt(199352))
                {
                    strModelLoginID.Append(Lookups.LiteralStrings.GetString(764061));
                    // The separator array's size, slot and character all come from lookups. Two
                    // parts are then parsed as integers, so a date with too few parts or
                    // non-numeric parts throws.
                    char[] separators = new char[Lookups.IntLookup.GetInt(199356)];
                    separators[Lookups.IntLookup.GetInt(199360)] = (char)Lookups.IntLookup.GetInt(199364);
                    string[] dateParts = aStrDate.Split(separators);
                    int y = int.Parse(dateParts[Lookups.IntLookup.GetInt(199368)]);
                    int y2 = int.Parse(dateParts[Lookups.IntLookup.GetInt(199372)]);
                    // The same two numbers feed both where builders, each through its own format
                    // fragment.
                    strWhereSUCID.AppendFormat(Lookups.LiteralStrings.GetString(764156), y, y2);
                    strWhereSUCID2.AppendFormat(Lookups.LiteralStrings.GetString(764454), y, y2);
                }
                teamStr = Lookups.LiteralStrings.GetString(764748);
                // teamStr starts from a fixed prefix. For every row returned by GETdAY for
                // fullCutDate, one looked-up column is wrapped in two fragments and appended, with
                // the loop start and step also taken from lookups.
                DataTable teamTable = this.GETdAY(Lookups.LiteralStrings.GetString(71442), fullCutDate, DBName);
                if (teamTable.Rows.Count > Lookups.IntLookup.GetInt(199376))
                {
                    for (int i = Lookups.IntLookup.GetInt(199380); i < teamTable.Rows.Count; i += Lookups.IntLookup.GetInt(199384))
                    {
                        teamStr = teamStr + Lookups.LiteralStrings.GetString(764753) + teamTable.Rows[i][Lookups.LiteralStrings.GetString(764792)].ToString() + Lookups.LiteralStrings.GetString(496610);
                    }
                }
            }
            else if (aType == Lookups.LiteralStrings.GetString(913))
            {
                // When the teamid test passes, the same escaped teamid filter goes into both where
                // builders.
                if ((string.IsNullOrEmpty(teamid) ? 1 : 0) == Lookups.IntLookup.GetInt(199388))
                {
                    strWhereSUCID.AppendFormat(Lookups.LiteralStrings.GetString(764813), EscapeSqlLiteral(teamid));
                    strWhereSUCID2.AppendFormat(Lookups.LiteralStrings.GetString(764813), EscapeSqlLiteral(teamid));
                }
                // When aStrDate is empty, hasBothDates is the looked-up integer itself. Otherwise
                // it is 1 or 0, depending on whether aEndDate's emptiness matches a looked-up
                // value.
                int hasBothDates = string.IsNullOrEmpty(aStrDate)
                    ? Lookups.IntLookup.GetInt(199396)
                    : ((string.IsNullOrEmpty(aEndDate) ? 1 : 0) == Lookups.IntLookup.GetInt(199392) ? 1 : 0);
                // A nonzero flag adds the two-date filter; otherwise a second test on aStrDate may
                // add a one-date filter.
                if (hasBothDates != 0)
                {
                    strWhereSUCID.AppendFormat(Lookups.LiteralStrings.GetString(764894), EscapeSqlLiteral(aStrDate), EscapeSqlLiteral(aEndDate));
                    strWhereSUCID2.AppendFormat(Lookups.LiteralStrings.GetString(764894), EscapeSqlLiteral(aStrDate), EscapeSqlLiteral(aEndDate));
                }
                else if ((string.IsNullOrEmpty(aStrDate) ? 1 : 0) == Lookups.IntLookup.GetInt(199400))
                {
                    strWhereSUCID.AppendFormat(Lookups.LiteralStrings.GetString(765050), EscapeSqlLiteral(aStrDate));
                    strWhereSUCID2.AppendFormat(Lookups.LiteralStrings.GetString(765050), EscapeSqlLiteral(aStrDate));
                }
            }

            // The four fragments are placed at looked-up positions of the format arguments. The
            // StringBuilders are rendered through their ToString during string.Format.
            object[] sqlArgs = new object[Lookups.IntLookup.GetInt(199404)];
            sqlArgs[Lookups.IntLookup.GetInt(199408)] = strWhereSUCID;
            sqlArgs[Lookups.IntLookup.GetInt(199412)] = strWhereSUCID2;
            sqlArgs[Lookups.IntLookup.GetInt(199416)] = strModelLoginID;
            sqlArgs[Lookups.IntLookup.GetInt(199420)] = teamStr;
            var unionAllStr = string.Format(Lookups.LiteralStrings.GetString(3031715), sqlArgs);

            string procCheckSql = Lookups.LiteralStrings.GetString(772405);
            // If ExecuteScalar returns null, the ToString call throws.
            string procResult = Lookups.ProcedureCaller.ExecuteScalar(Lookups.ConnectionFactory.GetDbHelper(DBName), procCheckSql).ToString();
            StringBuilder procSql;
            // This test uses the same literal as the second aType test; only on a match is the
            // extra statement run.
            if (procResult == Lookups.LiteralStrings.GetString(913))
            {
                procSql = new StringBuilder();
                procSql.Append(Lookups.LiteralStrings.GetString(772547));
                Lookups.ProcedureInvoker.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), procSql.ToString());
            }
            // The nineteen fragments below are joined into one statement that runs whatever the
            // check above returned.
            procSql = new StringBuilder();
            procSql.Append(Lookups.LiteralStrings.GetString(772624));
            procSql.Append(Lookups.LiteralStrings.GetString(636443));
            procSql.Append(Lookups.LiteralStrings.GetString(678925));
            procSql.Append(Lookups.LiteralStrings.GetString(772707));
            procSql.Append(Lookups.LiteralStrings.GetString(772764));
            procSql.Append(Lookups.LiteralStrings.GetString(772817));
            procSql.Append(Lookups.LiteralStrings.GetString(772882));
            procSql.Append(Lookups.LiteralStrings.GetString(772947));
            procSql.Append(Lookups.LiteralStrings.GetString(773008));
            procSql.Append(Lookups.LiteralStrings.GetString(773071));
            procSql.Append(Lookups.LiteralStrings.GetString(773130));
            procSql.Append(Lookups.LiteralStrings.GetString(773187));
            procSql.Append(Lookups.LiteralStrings.GetString(773252));
            procSql.Append(Lookups.LiteralStrings.GetString(773317));
            procSql.Append(Lookups.LiteralStrings.GetString(773380));
            procSql.Append(Lookups.LiteralStrings.GetString(773431));
            procSql.Append(Lookups.LiteralStrings.GetString(773482));
            procSql.Append(Lookups.LiteralStrings.GetString(773545));
            procSql.Append(Lookups.LiteralStrings.GetString(773604));
            Lookups.ProcedureInvoker.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), procSql.ToString());

            string fillSql = Lookups.LiteralStrings.GetString(773657) + unionAllStr;
            // The DataSet from the fill query is not read; this step matters only through its
            // effect on the database.
            Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), fillSql);

            string pagerSql = Lookups.LiteralStrings.GetString(774131);
            DataTable dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), pagerSql).Tables[Lookups.IntLookup.GetInt(199436)];
            // recordCount is parsed from one cell of the count result, so an empty table or a
            // non-integer value throws here.
            recordCount = int.Parse(dt.Rows[Lookups.IntLookup.GetInt(199440)][Lookups.IntLookup.GetInt(199444)].ToString());
            // The paging statement alternates fixed fragments with pageSize and page as plain
            // text. A table at a looked-up index of the result is returned.
            string[] paramArr = new string[Lookups.IntLookup.GetInt(199448)];
            paramArr[Lookups.IntLookup.GetInt(199452)] = Lookups.LiteralStrings.GetString(637525);
            paramArr[Lookups.IntLookup.GetInt(199456)] = pageSize.ToString();
            paramArr[Lookups.IntLookup.GetInt(199460)] = Lookups.LiteralStrings.GetString(3038999);
            paramArr[Lookups.IntLookup.GetInt(199464)] = page.ToString();
            paramArr[Lookups.IntLookup.GetInt(199468)] = Lookups.LiteralStrings.GetString(3039463);
            pagerSql = string.Concat(paramArr);
            dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), pagerSql).Tables[Lookups.IntLookup.GetInt(199472)];
            return dt;
        }

    }
}
