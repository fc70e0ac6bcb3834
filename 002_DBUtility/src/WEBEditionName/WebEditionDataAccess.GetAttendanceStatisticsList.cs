/*
 * Builds SQL text for attendance and photo queries by joining fragments from StringTable with
 * values passed through EscapeSqlLiteral, then runs that text on the database helper that
 * DBManager returns for DBName. Each public method works on its own and shares no state.
 * GetAttendanceStatisticsList runs its statements in a fixed order: an optional statement chosen
 * by a stored setting, a fixed statement, a count query, and last a paged query. The other methods
 * run one query each and return a table from the result set, a joined string, or a flag read from
 * the first row.
 */
using System;
using System.Linq;
using System.Data;
using System.Text;

using Model;
using System.Data.SqlClient;
using DBUtility.WEBEditionName;
using Support;
namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {

    /// <summary>
    /// Returns one page of rows and writes the total row count to count. The date and employee
    /// filters go only into the count query; the page query is built from pagesize and page alone.
    /// </summary>
    public override DataTable GetAttendanceStatisticsList(string starttime, string endtime, string employee, int pagesize, int page, ref int count, string DBName)
    {
        string where = string.Empty;
        // When starttime is empty, hasDate is a fixed constant. Otherwise it is set by comparing
        // the emptiness flag of endtime (1 for empty, 0 otherwise) with a constant.
        int hasDate = string.IsNullOrEmpty(starttime)
            ? IntConstants.GetInt(101636)
            : ((string.IsNullOrEmpty(endtime) ? 1 : 0) == IntConstants.GetInt(101632) ? 1 : 0);
        if (hasDate != 0)
        {
            // Six slots are joined in order: the current clause, a fragment, the escaped start
            // time, a fragment, the escaped end time and a closing fragment. Escaping happens
            // before joining, so quotes in the dates cannot end the literal early.
            string[] subStrArr = StringArrayFactory.CreateArray(IntConstants.GetInt(101640));
            subStrArr[IntConstants.GetInt(101644)] = where;
            subStrArr[IntConstants.GetInt(101648)] = StringTable.GetString(636009);
            subStrArr[IntConstants.GetInt(101652)] = EscapeSqlLiteral(starttime).ToString();
            subStrArr[IntConstants.GetInt(101656)] = StringTable.GetString(237335);
            subStrArr[IntConstants.GetInt(101660)] = EscapeSqlLiteral(endtime).ToString();
            subStrArr[IntConstants.GetInt(101664)] = StringTable.GetString(7386);
            where = string.Concat(subStrArr);//检查日期
        }

        // The emptiness flag of employee is compared with a constant. AppendCondition adds the
        // escaped name between two fragments to whatever clause the date step built.
        if ((string.IsNullOrEmpty(employee) ? 1 : 0) == IntConstants.GetInt(101668))
        {
            where = SingletonHolder28.AppendCondition(where, StringTable.GetString(636108), EscapeSqlLiteral(employee), StringTable.GetString(1928));//按照姓名查询
        }

        StringBuilder itemsql = new StringBuilder();

        string settingKey = StringTable.GetString(636141);
        // Reads one scalar text value by settingKey. Its result decides whether the extra
        // statement below runs before the fixed statement.
        string setting = DuskyOutpost.GetScalarText(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), settingKey, IntConstants.GetInt(101672));
        if (string.Equals(setting, StringTable.GetString(913)))
        {
            itemsql = new StringBuilder();
            itemsql.Append(StringTable.GetString(636283));
            // The count that ExecuteCount returns is thrown away. Only the statement's effect on
            // the database matters here, and it runs before the count and page queries.
            StaticHolder052.ExecuteCount(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), itemsql.ToString());
        }

        itemsql = new StringBuilder();
        itemsql.Append(StringTable.GetString(636360));
        itemsql.Append(StringTable.GetString(636443));
        itemsql.Append(StringTable.GetString(612354));
        itemsql.Append(StringTable.GetString(636488));
        itemsql.Append(StringTable.GetString(636553));
        itemsql.Append(StringTable.GetString(636610));
        // This statement comes from six fragments, runs on every call, and its return value is
        // also discarded.
        StaticHolder052.ExecuteCount(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), itemsql.ToString());

        string countsql = string.Concat(StringTable.GetString(1738465), where, StringTable.GetString(1739031));
        // The count query wraps the filter clause between a prefix and a suffix. Its scalar result
        // goes back to the caller through the ref parameter.
        count = SingletonHolder482.GetCount(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), countsql);

        string[] pageArr = StringArrayFactory.CreateArray(IntConstants.GetInt(101688));
        pageArr[IntConstants.GetInt(101692)] = StringTable.GetString(637525);
        // The page size and page number are turned into text and placed between fixed fragments.
        // For example, pagesize 20 and page 3 put "20" and "3" into the two value slots.
        pageArr[IntConstants.GetInt(101696)] = SingletonHolder0116.ToStringFromRef(ref pagesize);
        pageArr[IntConstants.GetInt(101700)] = StringTable.GetString(637550);
        pageArr[IntConstants.GetInt(101704)] = SingletonHolder0116.ToStringFromRef(ref page);
        pageArr[IntConstants.GetInt(101708)] = StringTable.GetString(637798);
        string pagesql = string.Concat(pageArr);

        // Only one table, picked by a constant index, is taken from the returned data set.
        DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), pagesql).Tables[IntConstants.GetInt(101712)];

        return dt;
    }

    /// <summary>
    /// Builds a query from seven fixed fragments, then adds optional filters in a fixed order:
    /// employee, start time, business type. It closes with a final fragment. employeeid and
    /// starttime must not be null, because their Length is read directly.
    /// </summary>
    public override DataTable GetAttendanceStatLat(string employeeid, string btypeid, string starttime, string DBName)
    {
        StringBuilder itemsql = new StringBuilder();
        itemsql.Append(StringTable.GetString(637875));
        itemsql.Append(StringTable.GetString(638075));
        itemsql.Append(StringTable.GetString(638297));
        itemsql.Append(StringTable.GetString(1739327));
        itemsql.Append(StringTable.GetString(638841));
        itemsql.Append(StringTable.GetString(638902));
        itemsql.Append(StringTable.GetString(638987));
        if (employeeid.Length > IntConstants.GetInt(101716))
        {
            itemsql.Append(string.Concat(StringTable.GetString(639072), EscapeSqlLiteral(employeeid), StringTable.GetString(7386)));
        }
        // A start time longer than the first threshold adds a filter. The second threshold picks
        // between two fragments, so values of different lengths get different comparison clauses.
        if (starttime.Length > IntConstants.GetInt(101720))
        {
            if (starttime.Length > IntConstants.GetInt(101724))
            {
                itemsql.Append(string.Concat(StringTable.GetString(1739589), EscapeSqlLiteral(starttime), StringTable.GetString(7386)));
            }
            else
            {
                itemsql.Append(string.Concat(StringTable.GetString(1739620), EscapeSqlLiteral(starttime), StringTable.GetString(7386)));
            }
        }
        // The business-type filter is added or skipped based on whether btypeid is empty. It ends
        // with a different closing fragment from the other two filters.
        if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == IntConstants.GetInt(101728))
        {
            itemsql.Append(string.Concat(StringTable.GetString(639207), EscapeSqlLiteral(btypeid), StringTable.GetString(1928)));
        }
        itemsql.Append(StringTable.GetString(1739683));
        return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), itemsql.ToString()).Tables[IntConstants.GetInt(101732)];
    }
    /// <summary>
    /// Returns an empty string when the query finds no rows. Otherwise each row's value from a
    /// named column is added after a separator fragment, and a fixed number of leading characters
    /// is cut from the joined text.
    /// </summary>
    public override string ifdatecount(string weeks, string DBName)
    {
        string strdate = "";
        string ifdatesql = string.Concat(StringTable.GetString(639326), EscapeSqlLiteral(weeks), StringTable.GetString(614901));
        DataTable dtEmployee = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ifdatesql).Tables[IntConstants.GetInt(101864)];
        if (dtEmployee.Rows.Count > IntConstants.GetInt(101868))
        {
            for (int i = IntConstants.GetInt(101872); i < dtEmployee.Rows.Count; i += IntConstants.GetInt(101876))
            {
                strdate += SingletonHolder0104.Concat(StringTable.GetString(248), dtEmployee.Rows[i][StringTable.GetString(639504)].ToString());
            }
            // Substring is called only when at least one row was added. If the constant were
            // longer than the joined text, it would throw.
            strdate = strdate.Substring(IntConstants.GetInt(101880));
        }
        return strdate;
    }

    /// <summary>
    /// The starting value of the flag is returned unchanged when the query finds no rows.
    /// </summary>
    public override bool ifdatejiaban(string weeks, string DBName)
    {
        bool settimeljb = IntConstants.GetInt(101884) != 0;

        string ifdatesql = string.Concat(StringTable.GetString(614759), EscapeSqlLiteral(weeks), StringTable.GetString(639511));
        DataTable dtEmployee = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), ifdatesql).Tables[IntConstants.GetInt(101888)];
        if (dtEmployee.Rows.Count > IntConstants.GetInt(101892))
        {
            // Only one cell is checked, chosen by constant row and column indexes. Matching the
            // fixed string sets one constant, and any other value sets the other.
            if (string.Equals(dtEmployee.Rows[IntConstants.GetInt(101896)][IntConstants.GetInt(101900)].ToString(), StringTable.GetString(70850)))
            {
                settimeljb = IntConstants.GetInt(101904) != 0;
            }
            else
            {
                settimeljb = IntConstants.GetInt(101908) != 0;
            }
        }
        return settimeljb;
    }
        /// <summary>
        /// Runs a fixed query with no parameters and returns one table from its result.
        /// </summary>
        public override DataTable GetUserDataTable(string DBName)
        {
            string sql = StringTable.GetString(639544);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(101912)];
        }

        #region GetPhotoQueryUrl(获取照片查询链接)


        /// <summary>
        /// Each non-empty filter value is escaped, formatted into its own fragment and added to the
        /// clause in turn: begin date, end date, btypeid, etypeid, image type. If every filter is
        /// skipped, the outer template gets an empty clause.
        /// </summary>
        public override DataTable GetPhotoQueryUrl(string bdate, string edate, string etypeid, string btypeid, string imagetype, string chk1, string DBName)
        {
            string where = "";
            if ((string.IsNullOrEmpty(bdate) ? 1 : 0) == IntConstants.GetInt(101916))
            {
                where = string.Format(StringTable.GetString(639698), EscapeSqlLiteral(bdate));
            }
            if ((string.IsNullOrEmpty(edate) ? 1 : 0) == IntConstants.GetInt(101920))
            {
                where = SingletonHolder0104.Concat(where, string.Format(StringTable.GetString(639777), EscapeSqlLiteral(edate)));
            }
            if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == IntConstants.GetInt(101924))
            {
                where = SingletonHolder0104.Concat(where, string.Format(StringTable.GetString(639858), EscapeSqlLiteral(btypeid)));
            }
            if ((string.IsNullOrEmpty(etypeid) ? 1 : 0) == IntConstants.GetInt(101928))
            {
                where = SingletonHolder0104.Concat(where, string.Format(StringTable.GetString(642985), EscapeSqlLiteral(etypeid)));
            }
            if ((string.IsNullOrEmpty(imagetype) ? 1 : 0) == IntConstants.GetInt(101932))
            {
                where = SingletonHolder0104.Concat(where, string.Format(StringTable.GetString(639942), EscapeSqlLiteral(imagetype)));
            }
            // The joined clause is formatted into the outer query template. Only the escaped
            // values were added to it, so the template's own text stays as written.
            string sql1 = string.Format(StringTable.GetString(643030), where);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql1).Tables[IntConstants.GetInt(101936)];
        }
        #endregion

    }
}
