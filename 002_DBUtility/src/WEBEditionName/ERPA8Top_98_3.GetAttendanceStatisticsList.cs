/*
 * Builds SQL text for attendance queries by joining fixed fragments from StringTable with caller
 * values, and runs it against the helper that getDbHelper returns for DBName. Caller text goes
 * through QuoteSafe before it is joined in. GetAttendanceStatisticsList is the longest path: it
 * builds a filter, may run one extra command, runs a batch command, counts rows into the ref
 * parameter and finally returns one page of rows. The other methods each run a single query and
 * return a table, a joined string or a flag.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override DataTable GetAttendanceStatisticsList(string starttime, string endtime, string employee, int pagesize, int page, ref int count, string DBName)
        {
            string swheret = string.Empty;
            // When starttime is empty, the flag comes straight from a constant. Otherwise the
            // emptiness of endtime (1 for empty, 0 for set) is compared with a constant to give 1
            // or 0. For example, a set starttime and an empty endtime give 1 only if that constant
            // is 1.
            int dateCheck = string.IsNullOrEmpty(starttime)
                ? IntConstants.GetInt(58468)
                : ((string.IsNullOrEmpty(endtime) ? 1 : 0) == IntConstants.GetInt(58464) ? 1 : 0);
            if (dateCheck != 0)
            {
                // string.Concat joins the slots in index order, and it treats unset slots as
                // empty. The date condition is therefore built from the current swheret, fixed
                // text, the quoted start, fixed text, the quoted end and closing text, in whatever
                // order the constant indices give.
                string[] str1 = StringArrayFactory.CreateArray(IntConstants.GetInt(58472));
                str1[IntConstants.GetInt(58476)] = swheret;
                str1[IntConstants.GetInt(58480)] = StringTable.GetString(636009);
                str1[IntConstants.GetInt(58484)] = QuoteSafe(starttime).ToString();
                str1[IntConstants.GetInt(58488)] = StringTable.GetString(237335);
                str1[IntConstants.GetInt(58492)] = QuoteSafe(endtime).ToString();
                str1[IntConstants.GetInt(58496)] = StringTable.GetString(7386);
                swheret = string.Concat(str1);
            }
            // The employee condition is added through AppendCondition only when the emptiness flag
            // of employee matches the constant.
            if ((string.IsNullOrEmpty(employee) ? 1 : 0) == IntConstants.GetInt(58500))
            {
                swheret = SingletonHolder28.AppendCondition(swheret, StringTable.GetString(636108), QuoteSafe(employee), StringTable.GetString(1928));
            }
            StringBuilder sbsql = new StringBuilder();
            string wifestr = StringTable.GetString(636141);
            string wifesql = DuskyOutpost.GetValue(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), wifestr, IntConstants.GetInt(58504));
            if (string.Equals(wifesql, StringTable.GetString(913)))
            {
                sbsql = new StringBuilder();
                sbsql.Append(StringTable.GetString(636283));
                StaticHolder052.QueryInt(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sbsql.ToString());
            }
            sbsql = new StringBuilder();
            sbsql.Append(StringTable.GetString(636360));
            sbsql.Append(StringTable.GetString(636443));
            sbsql.Append(StringTable.GetString(612354));
            sbsql.Append(StringTable.GetString(636488));
            sbsql.Append(StringTable.GetString(636553));
            sbsql.Append(StringTable.GetString(636610));
            // The integer that QueryInt returns is discarded. This command is run only for its
            // effect, and it comes before the count and the page query.
            StaticHolder052.QueryInt(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sbsql.ToString());
            // The count query wraps the filter built above between a fixed prefix and a fixed
            // suffix. Its result is written to the ref count, so the caller gets the total
            // together with the page.
            string problemStr = string.Concat(StringTable.GetString(636661), swheret, StringTable.GetString(637225));
            count = SingletonHolder482.ExecuteCount(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), problemStr);
            string[] str2 = StringArrayFactory.CreateArray(IntConstants.GetInt(58520));
            str2[IntConstants.GetInt(58524)] = StringTable.GetString(637525);
            // The page size and page number are integers and become plain digits, so they skip
            // QuoteSafe.
            str2[IntConstants.GetInt(58528)] = SingletonHolder0116.ToStringFromRef(ref pagesize);
            str2[IntConstants.GetInt(58532)] = StringTable.GetString(637550);
            str2[IntConstants.GetInt(58536)] = SingletonHolder0116.ToStringFromRef(ref page);
            str2[IntConstants.GetInt(58540)] = StringTable.GetString(637798);
            string problemStrd = string.Concat(str2);
            // The result is the table at a constant index of the DataSet.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), problemStrd).Tables[IntConstants.GetInt(58544)];
        }
        /// <summary>
        /// Starts from a fixed query body, appends optional filters and then a closing fragment.
        /// The filters must be appended before that closing fragment.
        /// </summary>
        public override DataTable GetAttendanceStatLat(string employeeid, string btypeid, string starttime, string DBName)
        {
            StringBuilder sbsql = new StringBuilder();
            sbsql.Append(StringTable.GetString(637875));
            sbsql.Append(StringTable.GetString(638075));
            sbsql.Append(StringTable.GetString(638297));
            sbsql.Append(StringTable.GetString(638529));
            sbsql.Append(StringTable.GetString(638841));
            sbsql.Append(StringTable.GetString(638902));
            sbsql.Append(StringTable.GetString(638987));
            // The employee filter is added only when the text is longer than a constant length.
            if (employeeid.Length > IntConstants.GetInt(58548))
            {
                sbsql.Append(string.Concat(StringTable.GetString(639072), QuoteSafe(employeeid), StringTable.GetString(7386)));
            }
            if (starttime.Length > IntConstants.GetInt(58552))
            {
                // A second length threshold chooses between two clause forms, so a longer
                // starttime gets a different comparison than a shorter one.
                if (starttime.Length > IntConstants.GetInt(58556))
                {
                    sbsql.Append(string.Concat(StringTable.GetString(639105), QuoteSafe(starttime), StringTable.GetString(7386)));
                }
                else
                {
                    sbsql.Append(string.Concat(StringTable.GetString(639140), QuoteSafe(starttime), StringTable.GetString(1928)));
                }
            }
            // The btypeid filter is added only when its emptiness flag matches the constant.
            if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == IntConstants.GetInt(58560))
            {
                sbsql.Append(string.Concat(StringTable.GetString(639207), QuoteSafe(btypeid), StringTable.GetString(1928)));
            }
            sbsql.Append(StringTable.GetString(639240));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sbsql.ToString()).Tables[IntConstants.GetInt(58564)];
        }
        /// <summary>
        /// Returns an empty string when the query finds no rows. Otherwise, each row's column value
        /// is appended after a fixed separator.
        /// </summary>
        public override string ifdatecount(string weeks, string DBName)
        {
            string sbreturn = "";
            string sql = string.Concat(StringTable.GetString(639326), QuoteSafe(weeks), StringTable.GetString(614901));
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(58696)];
            if (dt.Rows.Count > IntConstants.GetInt(58700))
            {
                for (int a = IntConstants.GetInt(58704); a < dt.Rows.Count; a += IntConstants.GetInt(58708))
                {
                    sbreturn += SingletonHolder0104.Concat(StringTable.GetString(248), dt.Rows[a][StringTable.GetString(639504)].ToString());
                }
                // A constant number of leading characters is cut from the joined text. This runs
                // only when rows exist, so an empty result never reaches Substring.
                sbreturn = sbreturn.Substring(IntConstants.GetInt(58712));
            }
            return sbreturn;
        }
        /// <summary>
        /// The result starts from a constant and stays there when the query returns no rows.
        /// </summary>
        public override bool ifdatejiaban(string weeks, string DBName)
        {
            bool bl = IntConstants.GetInt(58716) != 0;
            string sql = string.Concat(StringTable.GetString(614759), QuoteSafe(weeks), StringTable.GetString(639511));
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(58720)];
            if (dt.Rows.Count > IntConstants.GetInt(58724))
            {
                // Only the first row's cell at a constant column is compared with the fixed
                // string. Each outcome sets the flag from its own constant.
                if (string.Equals(dt.Rows[IntConstants.GetInt(58728)][IntConstants.GetInt(58732)].ToString(), StringTable.GetString(70850)))
                {
                    bl = IntConstants.GetInt(58736) != 0;
                }
                else
                {
                    bl = IntConstants.GetInt(58740) != 0;
                }
            }
            return bl;
        }
        public override DataTable GetUserDataTable(string DBName)
        {
            string swhere = StringTable.GetString(639544);
            // Runs one fixed query with no caller values.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), swhere).Tables[IntConstants.GetInt(58744)];
        }
        private static string QuoteSafe(string value)
        {
            // A null value passes through as null. Otherwise, each single quote is doubled, so
            // it's becomes it''s and stays inside the SQL literal.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
