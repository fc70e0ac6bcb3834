/*
 * Builds SQL text from looked-up literal fragments and escaped caller values, then runs it against
 * the database named by DBName through a helper fetched from ConnectionFactory for each statement.
 * Reads return the first table of the result set. Writes return either the affected-row count from
 * DbExecutor or whether that count exceeded zero. GetBillListData is the only multi-step member:
 * it may run a preparatory statement, then runs two setup statements, a row-count query and a
 * paged query, and reports the count through its ref parameter.
 */
using System;
using System.Data;
using System.Text;
using DBUtility.WEBEditionName.Lookups;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override DataTable GetBillListData(string btypeid, string loginid, int pageSize, int pIndex,
            ref int recordCount, string DBName)
        {
            // Optional filters: each non-empty argument adds its escaped value between two literal
            // fragments. With both arguments empty the filter stays empty, so the later filter
            // statement sends only its prefix literal.
            string sqlwhere = "";
            if (!string.IsNullOrEmpty(btypeid))
            {
                sqlwhere = ConditionBuilder.Concat(LiteralStrings.GetString(666546), EscapeSqlLiteral(btypeid), LiteralStrings.GetString(7386));
            }
            if (!string.IsNullOrEmpty(loginid))
            {
                // This appends rather than replaces, so when both values are given the login
                // fragment follows the type fragment.
                sqlwhere += ConditionBuilder.Concat(LiteralStrings.GetString(666599), EscapeSqlLiteral(loginid), LiteralStrings.GetString(7386));
            }
            StringBuilder builder;
            string dbuser = LiteralStrings.GetString(662447);
            // Reads a single value using the looked-up user string and numeric key. Only when it
            // equals the looked-up literal is the extra statement run before the others.
            string filter = ScalarReader.Read(ConnectionFactory.GetDbHelper(DBName), dbuser, IntLookup.GetInt(59856));
            if (string.Equals(filter, LiteralStrings.GetString(913)))
            {
                builder = new StringBuilder();
                builder.Append(LiteralStrings.GetString(662595));
                ProcedureInvoker.Invoke(ConnectionFactory.GetDbHelper(DBName), builder.ToString());
            }

            builder = new StringBuilder();
            builder.Append(LiteralStrings.GetString(662678));
            builder.Append(LiteralStrings.GetString(612279));
            builder.Append(LiteralStrings.GetString(662767));
            builder.Append(LiteralStrings.GetString(662824));
            builder.Append(LiteralStrings.GetString(666652));
            // This setup statement and the filter statement after it run in this order, before
            // either query is issued.
            ProcedureInvoker.Invoke(ConnectionFactory.GetDbHelper(DBName), builder.ToString());

            string filteron = string.Concat(LiteralStrings.GetString(666689), sqlwhere);
            ProcedureInvoker.Invoke(ConnectionFactory.GetDbHelper(DBName), filteron);

            builder = new StringBuilder();
            builder.Append(LiteralStrings.GetString(667147));
            // The page size is written into the query text as a number, converted through
            // IntText.ToText by reference.
            builder.Append(ConditionBuilder.Concat(LiteralStrings.GetString(667212), IntText.ToText(ref pageSize), LiteralStrings.GetString(667261)));
            builder.Append(LiteralStrings.GetString(667417));
            builder.Append(LiteralStrings.GetString(663774));
            builder.Append(LiteralStrings.GetString(663978));
            builder.Append(LiteralStrings.GetString(667627));
            string pageFormat = LiteralStrings.GetString(667899);
            // Rows to skip before the requested page, with pIndex counted from 1: pageSize 20 and
            // pIndex 3 give 20 * 2 = 40, and pIndex 1 gives 0.
            int cc = pageSize * (pIndex - 1);
            builder.Append(ConditionBuilder.Concat(pageFormat, IntText.ToText(ref cc), LiteralStrings.GetString(667984)));
            builder.Append(LiteralStrings.GetString(668107));
            builder.Append(LiteralStrings.GetString(668347));
            builder.Append(LiteralStrings.GetString(668535));
            builder.Append(LiteralStrings.GetString(664638));

            string countSql = string.Format(LiteralStrings.GetString(668847), ObjectArrayFactory.CreateParameterArray(0));
            DataTable balanceList = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), countSql).Tables[0];
            // The total is the number of rows the count query returns, not a value read from
            // inside them. The paged query runs only after this count is taken.
            recordCount = balanceList.Rows.Count;
            DataTable dtBalance = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), builder.ToString()).Tables[0];
            return dtBalance;
        }

        public override DataTable GetTableSet(string DBName)
        {
            string sql = LiteralStrings.GetString(670255);
            // Only the first table is returned, even if the statement yields several.
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), sql).Tables[0];
        }

        public override DataTable GetTableSetAll(string DbName)
        {
            string strSql = LiteralStrings.GetString(670391);
            DataTable dt = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DbName), strSql).Tables[0];
            return dt;
        }

        public override bool TabSetMove(string Num, string Sort, string Numon, string Sorton, string DBName)
        {
            if (!string.IsNullOrEmpty(Num) && !string.IsNullOrEmpty(Sort) && !string.IsNullOrEmpty(Numon) && !string.IsNullOrEmpty(Sorton))
            {
                // Both updates use one format: the first puts Sort - 1 on Num, the second Sorton +
                // 1 on Numon, so Sort "5" and Sorton "2" give 4 and 3. int.Parse throws on
                // non-numeric text, and both updates are sent as one batch.
                string strsql = string.Format(LiteralStrings.GetString(670494), int.Parse(Sort) - 1, EscapeSqlLiteral(Num));
                strsql = string.Concat(strsql, string.Format(LiteralStrings.GetString(670494), int.Parse(Sorton) + 1, EscapeSqlLiteral(Numon)));
                // True when the batch reports any affected row.
                return DbExecutor.Execute(ConnectionFactory.GetDbHelper(DBName), strsql) > 0;
            }
            else
            {
                // Any null or empty argument skips the database entirely.
                return false;
            }
        }

        public override bool UpdatSetIsHide(string isHide, string BillName, string DBName)
        {
            // Both values are escaped before being placed into the format, and the result is true
            // only if some row changed.
            string strsql = string.Format(LiteralStrings.GetString(670609), EscapeSqlLiteral(isHide), EscapeSqlLiteral(BillName));
            return DbExecutor.Execute(ConnectionFactory.GetDbHelper(DBName), strsql) > 0;
        }

        /// <summary>
        /// 图片显示
        /// </summary>
        public override DataTable ImageViewShow(string Billid, string typeName, string DBName)
        {
            string strwhere = string.Empty;
            // An empty typeName leaves strwhere empty, so the query holds just the Billid fragment
            // and the closing literal.
            if (!string.IsNullOrEmpty(typeName))
            {
                strwhere = ConditionBuilder.Concat(LiteralStrings.GetString(645190), EscapeSqlLiteral(typeName), LiteralStrings.GetString(7386));
            }
            string[] parts = StringArrayFactory.CreateStringArray(5);
            parts[0] = LiteralStrings.GetString(670745);
            parts[1] = EscapeSqlLiteral(Billid);
            parts[2] = LiteralStrings.GetString(7386);
            parts[3] = strwhere;
            parts[4] = LiteralStrings.GetString(671655);
            string strSql = string.Concat(parts);
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), strSql).Tables[0];
        }

        /// <summary>
        /// 节假日保存
        /// </summary>
        public override int SaveHoliday(string KaoqinDate, string type, string DBName)
        {
            string[] parts = StringArrayFactory.CreateStringArray(5);
            parts[0] = LiteralStrings.GetString(671690);
            parts[1] = EscapeSqlLiteral(KaoqinDate);
            parts[2] = LiteralStrings.GetString(671805);
            parts[3] = EscapeSqlLiteral(type);
            parts[4] = LiteralStrings.GetString(671830);
            // x is the first statement. The array below starts with it, so both statements are
            // sent in a single execution.
            string x = string.Concat(parts);

            string[] existParts = StringArrayFactory.CreateStringArray(8);
            existParts[0] = x;
            existParts[1] = LiteralStrings.GetString(671839);
            existParts[2] = EscapeSqlLiteral(KaoqinDate);
            existParts[3] = LiteralStrings.GetString(190214);
            existParts[4] = EscapeSqlLiteral(type);
            existParts[5] = LiteralStrings.GetString(190214);
            DateTime now = DateTime.Now;
            // The current local time, formatted with a looked-up pattern, is embedded as text in
            // the statement.
            existParts[6] = DateText.Format(ref now, LiteralStrings.GetString(27576));
            existParts[7] = LiteralStrings.GetString(148622);
            string IsExit = string.Concat(existParts);

            // Returns the raw affected-row count of the combined text rather than a boolean.
            return DbExecutor.Execute(ConnectionFactory.GetDbHelper(DBName), IsExit);
        }

        public override DataTable GetHolidayList(string aType, string teamid, string DBName)
        {
            // teamid is escaped and placed between two looked-up fragments to form the whole
            // query.
            string filter = ConditionBuilder.Concat(LiteralStrings.GetString(671999), EscapeSqlLiteral(teamid), LiteralStrings.GetString(1928));
            return DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), filter).Tables[0];
        }

        public override int DelHolidayData(string num, string DBName)
        {
            // num is escaped and wrapped like the other single-value filters, and the affected-row
            // count is passed back to the caller unchanged.
            string x = ConditionBuilder.Concat(LiteralStrings.GetString(672243), EscapeSqlLiteral(num), LiteralStrings.GetString(7386));

            return DbExecutor.Execute(ConnectionFactory.GetDbHelper(DBName), x);
        }
    }
}
