/*
 * Builds and runs SQL text for customer card statistics, card exports, bill details and bill lists
 * against the database helper chosen by the DBName argument. Every statement comes from text
 * fragments in StringTable, joined with caller values that are passed through EscapeSql, except
 * the condition in GetCustomerCardStat. GetCustomerCardStat and GetBillListData share one
 * sequence: a scalar check that may trigger an extra statement, then a setup statement, a filtered
 * statement, and finally the SELECTs. These steps have to run in that order. The helper is fetched
 * again for each call rather than held.
 */
namespace DBUtility.WEBEditionName
{
    using Model;
    using Support;
    using System;
    using System.Data;
    using System.Text;

    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Runs four or five statements in a fixed order and returns two results. The title table
        /// goes to dtTitle through the ref parameter. The statistics table is the return value.
        /// </summary>
        public override DataTable GetCustomerCardStat(string contion, ref DataTable dtTitle, string DBName)
        {
            StringBuilder builder = new StringBuilder();
            string typeSql = StringTable.GetString(662447);
            // The scalar result is compared with a fixed string, and an exact match
            // (case-sensitive) decides whether the extra statement below runs before the setup.
            string str3 = DuskyOutpost.GetScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), typeSql, IntConstants.GetInt(192296));
            if (string.Equals(str3, StringTable.GetString(913)))
            {
                builder = new StringBuilder();
                builder.Append(StringTable.GetString(662595));
                StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), builder.ToString());
            }
            // The setup text is built from five fragments. GetBillListData builds the same text
            // except for its last fragment.
            builder = new StringBuilder();
            builder.Append(StringTable.GetString(662678));
            builder.Append(StringTable.GetString(612279));
            builder.Append(StringTable.GetString(662767));
            builder.Append(StringTable.GetString(662824));
            builder.Append(StringTable.GetString(662885));
            StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), builder.ToString());
            // The caller's condition text is appended as-is to a fragment and executed. It has to
            // run before the title and result queries below, so that they run after it.
            string conditionSql = SingletonHolder0104.Concat(StringTable.GetString(2964712), contion);
            StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), conditionSql);
            string titleSql = StringTable.GetString(663458);
            // The table index comes from IntConstants. If the DataSet has fewer tables than that
            // index, the lookup throws instead of returning null.
            dtTitle = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), titleSql).Tables[IntConstants.GetInt(192312)];
            builder = new StringBuilder();
            builder.Append(StringTable.GetString(663543));
            builder.Append(StringTable.GetString(2965244));
            builder.Append(StringTable.GetString(663774));
            builder.Append(StringTable.GetString(663978));
            builder.Append(StringTable.GetString(2965410));
            builder.Append(StringTable.GetString(664638));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), builder.ToString()).Tables[IntConstants.GetInt(192316)];
        }

        /// <summary>
        /// Returns export rows filtered by up to four optional values. Each value is escaped before
        /// it is appended.
        /// </summary>
        public override DataTable GetExcelCustomerCard(string begindate, string enddate, string btypeid, string loginid, string DBName)
        {
            string sql = "";
            // The test yields 1 for a null or empty value and 0 otherwise, then compares that flag
            // with a constant to decide whether this filter is appended. The other three checks
            // follow the same pattern.
            if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == IntConstants.GetInt(192320))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(660799), EscapeSql(btypeid), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(loginid) ? 1 : 0) == IntConstants.GetInt(192324))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(660838), EscapeSql(loginid), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(begindate) ? 1 : 0) == IntConstants.GetInt(192328))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(660877), EscapeSql(begindate), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(enddate) ? 1 : 0) == IntConstants.GetInt(192332))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(660940), EscapeSql(enddate), StringTable.GetString(7386));
            }
            // The accumulated filter text is placed into the template's format slot. It stays an
            // empty string when no filter was appended.
            string str2 = string.Format(StringTable.GetString(2965920), sql);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str2).Tables[IntConstants.GetInt(192336)];
        }

        /// <summary>
        /// Runs a page query and a separate count query for one bill number. The rows are returned
        /// and the total goes out through count.
        /// </summary>
        public override DataTable GetDetails(string billnumberid, int pageSize, int page, ref int count, string DBName)
        {
            // Fragments and values alternate in the array. The page size, page number and the
            // escaped bill number (twice) fill the value slots before everything is joined into
            // one statement.
            string[] vs = StringArrayFactory.CreateStringArray(IntConstants.GetInt(192340));
            vs[IntConstants.GetInt(192344)] = StringTable.GetString(637525);
            vs[IntConstants.GetInt(192348)] = SingletonHolder0116.ToStringFromRef(ref pageSize);
            vs[IntConstants.GetInt(192352)] = StringTable.GetString(2967020);
            vs[IntConstants.GetInt(192356)] = SingletonHolder0116.ToStringFromRef(ref page);
            vs[IntConstants.GetInt(192360)] = StringTable.GetString(666153);
            vs[IntConstants.GetInt(192364)] = EscapeSql(billnumberid);
            vs[IntConstants.GetInt(192368)] = StringTable.GetString(666317);
            vs[IntConstants.GetInt(192372)] = EscapeSql(billnumberid);
            vs[IntConstants.GetInt(192376)] = StringTable.GetString(7386);
            string str = string.Concat(vs);
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str).Tables[IntConstants.GetInt(192380)];
            // The count query filters on the same escaped bill number, so count and rows describe
            // the same bill.
            string sql = string.Concat(StringTable.GetString(666372), EscapeSql(billnumberid), StringTable.GetString(7386));
            DataTable countTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(192384)];
            // The count is parsed from one cell of the count result, picked by constant row and
            // column indexes. It is not the number of rows returned.
            count = SingletonHolder1065.ParseInt(countTable.Rows[IntConstants.GetInt(192388)][IntConstants.GetInt(192392)].ToString());
            return dt;
        }

        /// <summary>
        /// Filters bills by optional btypeid and loginid, prepares data the same way as
        /// GetCustomerCardStat, and then pages the result by pageSize and pIndex.
        /// </summary>
        public override DataTable GetBillListData(string btypeid, string loginid, int pageSize, int pIndex, ref int recordCount, string DBName)
        {
            // Each non-empty filter adds its own escaped clause. The loginid clause is appended
            // after any btypeid clause.
            string arg = "";
            if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == IntConstants.GetInt(192396))
            {
                arg = string.Concat(StringTable.GetString(666546), EscapeSql(btypeid), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(loginid) ? 1 : 0) == IntConstants.GetInt(192400))
            {
                arg += string.Concat(StringTable.GetString(666599), EscapeSql(loginid), StringTable.GetString(7386));
            }
            StringBuilder builder = new StringBuilder();
            string typeSql = StringTable.GetString(662447);
            string str3 = DuskyOutpost.GetScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), typeSql, IntConstants.GetInt(192404));
            if (string.Equals(str3, StringTable.GetString(913)))
            {
                builder = new StringBuilder();
                builder.Append(StringTable.GetString(662595));
                StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), builder.ToString());
            }
            builder = new StringBuilder();
            builder.Append(StringTable.GetString(662678));
            builder.Append(StringTable.GetString(612279));
            builder.Append(StringTable.GetString(662767));
            builder.Append(StringTable.GetString(662824));
            builder.Append(StringTable.GetString(666652));
            StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), builder.ToString());
            string cmdText = SingletonHolder0104.Concat(StringTable.GetString(666689), arg);
            StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), cmdText);
            builder = new StringBuilder();
            builder.Append(StringTable.GetString(667147));
            builder.Append(string.Concat(StringTable.GetString(667212), SingletonHolder0116.ToStringFromRef(ref pageSize), StringTable.GetString(2967382)));
            builder.Append(StringTable.GetString(663774));
            builder.Append(StringTable.GetString(663978));
            builder.Append(StringTable.GetString(2967552));
            // The offset shifts pIndex by a constant before multiplying. For example, pageSize 20
            // and pIndex 3 give 20 times (3 minus that constant).
            int offset = pageSize * (pIndex - IntConstants.GetInt(192420));
            builder.Append(string.Concat(StringTable.GetString(2967826), SingletonHolder0116.ToStringFromRef(ref offset), StringTable.GetString(2967913)));
            builder.Append(StringTable.GetString(2968038));
            builder.Append(StringTable.GetString(2968284));
            builder.Append(StringTable.GetString(2968442));
            builder.Append(StringTable.GetString(664638));
            // cmdText is reused for a second query that fills a template from a parameter array.
            // The row count of that query becomes recordCount.
            cmdText = string.Format(StringTable.GetString(2968718), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(192424)));
            DataTable table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), cmdText).Tables[IntConstants.GetInt(192428)];
            // recordCount is the number of rows in that separate query's result, not in the page
            // returned below.
            recordCount = table.Rows.Count;
            // The paging query built above runs last, after all the preparation statements.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), builder.ToString()).Tables[IntConstants.GetInt(192432)];
        }

        /// <summary>
        /// Runs one fixed query with no parameters and returns one table, picked by a constant
        /// index.
        /// </summary>
        public override DataTable GetTableSet(string DBName)
        {
            string sql = StringTable.GetString(1743033);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(192436)];
        }

        /// <summary>
        /// Same pattern as GetTableSet, but with a different stored query.
        /// </summary>
        public override DataTable GetTableSetAll(string DbName)
        {
            string sql = StringTable.GetString(670391);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[IntConstants.GetInt(192440)];
        }

    }
}
