/*
 * Builds a visit-rate statistics table by running a fixed sequence of SQL statements against the
 * marketing database named by DbName and returning the result of a final query. Statement text
 * comes from StringTable and numeric values from IntConstants, looked up by id. Two settings read
 * through DuskyOutpost.GetValue each decide whether an extra statement runs before each of two
 * table-building steps. Two filtered queries then feed per-row statements whose values come from
 * each returned row, and every value spliced into SQL passes through EscapeSqlValueMySql.
 */
using System;
using System.Data;
using System.Text;
using Model;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机接口公共方法类
    /// </summary>  		
    public abstract partial class BasePhoneInterface
    {

        #region 拜访率统计
        /// <summary>
        /// 获取拜访率数据表
        /// </summary>
        /// <param name="DbName">营销库</param>
        /// <param name="eid">员工id</param>
        /// <param name="bdate">起始日期</param>
        /// <param name="edate">结束日期</param>
        /// <returns></returns>
        public DataTable GetBaiFangLv(string DbName, string eid, string bdate, string edate)
        {
            // Assigned here but never returned; the returned table comes from the last query at
            // the end.
            DataTable dt = new DataTable();
            StringBuilder sbl = new StringBuilder();
            string sql = StringTable.GetString(5118494);
            // Each database call obtains its helper from getDbHelper with the same DbName, so
            // every statement in this method targets one database.
            string setValue = DuskyOutpost.GetValue(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql, IntConstants.GetInt(262756));
            int count;
            string where;
            DataTable dtFirst, dtSecond;
            // The extra statement runs only when the setting read above equals the comparison
            // string; otherwise this step is skipped.
            if (setValue == StringTable.GetString(913))
            {
                sbl = new StringBuilder();
                sbl.Append(StringTable.GetString(5118603));
                int result = StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sbl.ToString()) > IntConstants.GetInt(262760) ? IntConstants.GetInt(262768) : IntConstants.GetInt(262764);
            }

            // Seven fragments are concatenated in order into one statement, so their order decides
            // the SQL text.
            sbl = new StringBuilder();
            sbl.Append(StringTable.GetString(5118648));
            sbl.Append(StringTable.GetString(612279));
            sbl.Append(StringTable.GetString(5118699));
            sbl.Append(StringTable.GetString(5118754));
            sbl.Append(StringTable.GetString(804276));
            sbl.Append(StringTable.GetString(5118813));
            sbl.Append(StringTable.GetString(5118896));
            // count holds the affected-row count but is overwritten by each later ExecuteSql call
            // and is not used in the result.
            count = StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sbl.ToString());

            // The second setting is read into the same variables as the first; the first setting's
            // value is not needed past its check.
            sql = StringTable.GetString(5118953);
            setValue = DuskyOutpost.GetValue(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql, IntConstants.GetInt(262772));
            if (setValue == StringTable.GetString(913))
            {
                sbl = new StringBuilder();
                sbl.Append(StringTable.GetString(5119062));
                int result = StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sbl.ToString()) > IntConstants.GetInt(262776) ? IntConstants.GetInt(262784) : IntConstants.GetInt(262780);
            }

            // Reuses four fragment ids from the first assembly and differs only in the opening,
            // middle and closing ids.
            sbl = new StringBuilder();
            sbl.Append(StringTable.GetString(5119107));
            sbl.Append(StringTable.GetString(612279));
            sbl.Append(StringTable.GetString(5118699));
            sbl.Append(StringTable.GetString(5118754));
            sbl.Append(StringTable.GetString(804276));
            sbl.Append(StringTable.GetString(5119158));
            sbl.Append(StringTable.GetString(5118896));
            count = StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sbl.ToString());

            where = "";
            // Each filter is appended only for a non-blank value. eid.Trim() throws on a null eid,
            // so callers pass an empty string to skip a filter.
            if (eid.Trim() != "")
            {
                where += StringTable.GetString(5119241) + EscapeSqlValueMySql(eid) + StringTable.GetString(7386);
            }
            // bdate is already a string, so ToString returns it unchanged before the blank check.
            if (bdate.ToString().Trim() != "")
            {
                where += StringTable.GetString(5119276) + EscapeSqlValueMySql(bdate.ToString()) + StringTable.GetString(7386);
            }
            if (edate.ToString().Trim() != "")
            {
                where += StringTable.GetString(5119313) + EscapeSqlValueMySql(edate.ToString()) + StringTable.GetString(7386);
            }

            // The where text is appended right after the leading fragment, so with all three
            // inputs blank the query runs with no added filter text.
            sbl = new StringBuilder();
            sbl.Append(StringTable.GetString(5119348) + where);
            sbl.Append(StringTable.GetString(5119648));
            // Only the table at the IntConstants index of the returned DataSet is used.
            dtFirst = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sbl.ToString()).Tables[IntConstants.GetInt(262788)];
            if (dtFirst.Rows.Count > IntConstants.GetInt(262792))
            {
                // Loop start and step both come from IntConstants, so which rows are visited
                // depends on those values.
                for (int i = IntConstants.GetInt(262796); i < dtFirst.Rows.Count; i += IntConstants.GetInt(262840))
                {
                    sbl = new StringBuilder();
                    sbl.Append(StringTable.GetString(5119737));
                    // Parts alternate between fixed fragments and escaped column values. Four
                    // column values are read from the current row, separated by the same fragment
                    // and closed by a final one.
                    string[] parts = new string[IntConstants.GetInt(262800)];
                    parts[IntConstants.GetInt(262804)] = StringTable.GetString(5119860);
                    // A DBNull column value turns into an empty string through ToString before
                    // escaping.
                    parts[IntConstants.GetInt(262808)] = EscapeSqlValueMySql(dtFirst.Rows[i][StringTable.GetString(5119879)].ToString());
                    parts[IntConstants.GetInt(262812)] = StringTable.GetString(190214);
                    parts[IntConstants.GetInt(262816)] = EscapeSqlValueMySql(dtFirst.Rows[i][StringTable.GetString(5119894)].ToString());
                    parts[IntConstants.GetInt(262820)] = StringTable.GetString(190214);
                    parts[IntConstants.GetInt(262824)] = EscapeSqlValueMySql(dtFirst.Rows[i][StringTable.GetString(5119913)].ToString());
                    parts[IntConstants.GetInt(262828)] = StringTable.GetString(190214);
                    parts[IntConstants.GetInt(262832)] = EscapeSqlValueMySql(dtFirst.Rows[i][StringTable.GetString(5119930)].ToString());
                    parts[IntConstants.GetInt(262836)] = StringTable.GetString(148622);
                    sbl.Append(string.Concat(parts));
                    // Each row produces its own statement and its own ExecuteSql round trip.
                    count = StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sbl.ToString());
                }
            }

            where = "";
            // Same three filters as above, but with different fragment ids, so the second query
            // filters with its own column text.
            if (eid.Trim() != "")
            {
                where += StringTable.GetString(5119949) + EscapeSqlValueMySql(eid) + StringTable.GetString(7386);
            }
            if (bdate.ToString().Trim() != "")
            {
                where += StringTable.GetString(5119990) + EscapeSqlValueMySql(bdate.ToString()) + StringTable.GetString(7386);
            }
            if (edate.ToString().Trim() != "")
            {
                where += StringTable.GetString(5120051) + EscapeSqlValueMySql(edate.ToString()) + StringTable.GetString(7386);
            }

            // The where text goes after the fourth fragment, in the middle of the statement rather
            // than at the end.
            sbl = new StringBuilder();
            sbl.Append(StringTable.GetString(5120112));
            sbl.Append(StringTable.GetString(5120508));
            sbl.Append(StringTable.GetString(5120579));
            sbl.Append(StringTable.GetString(5120692) + where);
            sbl.Append(StringTable.GetString(5120799));
            dtSecond = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sbl.ToString()).Tables[IntConstants.GetInt(262844)];
            if (dtSecond.Rows.Count > IntConstants.GetInt(262848))
            {
                // Mirrors the first loop except that the fourth value comes from a different
                // column name id.
                for (int i = IntConstants.GetInt(262852); i < dtSecond.Rows.Count; i += IntConstants.GetInt(262896))
                {
                    sbl = new StringBuilder();
                    sbl.Append(StringTable.GetString(5120910));
                    string[] parts = new string[IntConstants.GetInt(262856)];
                    parts[IntConstants.GetInt(262860)] = StringTable.GetString(5119860);
                    parts[IntConstants.GetInt(262864)] = EscapeSqlValueMySql(dtSecond.Rows[i][StringTable.GetString(5119879)].ToString());
                    parts[IntConstants.GetInt(262868)] = StringTable.GetString(190214);
                    parts[IntConstants.GetInt(262872)] = EscapeSqlValueMySql(dtSecond.Rows[i][StringTable.GetString(5119894)].ToString());
                    parts[IntConstants.GetInt(262876)] = StringTable.GetString(190214);
                    parts[IntConstants.GetInt(262880)] = EscapeSqlValueMySql(dtSecond.Rows[i][StringTable.GetString(5119913)].ToString());
                    parts[IntConstants.GetInt(262884)] = StringTable.GetString(190214);
                    parts[IntConstants.GetInt(262888)] = EscapeSqlValueMySql(dtSecond.Rows[i][StringTable.GetString(5121033)].ToString());
                    parts[IntConstants.GetInt(262892)] = StringTable.GetString(148622);
                    sbl.Append(string.Concat(parts));
                    count = StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sbl.ToString());
                }
            }

            // The final query takes no filter values, so its result depends only on the rows the
            // earlier statements left in the database.
            sbl = new StringBuilder();
            sbl.Append(StringTable.GetString(5121052));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sbl.ToString()).Tables[IntConstants.GetInt(262900)];
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted MySQL literal by doubling backslashes and
        /// single quotes.
        /// </summary>
        private static string EscapeSqlValueMySql(string value)
        {
            // Null passes through as null. string.Concat and + treat it as an empty string.
            if (value == null)
            {
                return null;
            }
            // For example, O'Brien\x becomes O''Brien\\x. Quotes are doubled rather than
            // backslash-escaped, and the quote replacement adds no backslashes, so the two
            // replacements do not interfere.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion
    }
}
