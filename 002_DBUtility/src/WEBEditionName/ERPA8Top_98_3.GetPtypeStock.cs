/*
 * Builds and runs paged stock queries against a database whose name is resolved through
 * SendSQLiteDBName.GetName, and also offers a lookup by type id and a bulk statement.
 * GetPtypeStock works in stages that must run in order. It assembles a filtered SELECT,
 * conditionally runs a preparatory statement, runs a fixed statement batch, feeds the filtered
 * SELECT into a further statement, reads a total count, and finally fetches one page. Each filter
 * value and type id reaches the SQL text only after EscapeSqlLiteral doubles its quotes, while
 * paging values go in as integer text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Data.Common;
using System.Data.SQLite;
using Support;
namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override DataTable GetPtypeStock(string StartTime, string EndTime, string cusid, string empid, int pageSize, int page, ref int count, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            string where = "";
            // Each filter is added only when it is non-blank after trimming, and a null argument
            // throws at Trim. Two fragments wrap each escaped value, so a cusid of A'1 enters the
            // text as A''1.
            if (StartTime.Trim().Length != 0)
            {
                where = where + StringTable.GetString(672344) + EscapeSqlLiteral(StartTime) + StringTable.GetString(7386);
            }
            if (EndTime.Trim().Length != 0)
            {
                where = where + StringTable.GetString(672387) + EscapeSqlLiteral(EndTime) + StringTable.GetString(7386);
            }
            if (cusid.Trim().Length != 0)
            {
                where = where + StringTable.GetString(672432) + EscapeSqlLiteral(cusid) + StringTable.GetString(7386);
            }
            if (empid.Trim().Length != 0)
            {
                where = where + StringTable.GetString(672469) + EscapeSqlLiteral(empid) + StringTable.GetString(7386);
            }
            strSql.Append(StringTable.GetString(672506));
            strSql.Append(StringTable.GetString(673368));
            strSql.Append(StringTable.GetString(673500));
            strSql.Append(StringTable.GetString(673700));
            strSql.Append(StringTable.GetString(673850));
            strSql.Append(StringTable.GetString(674002));
            strSql.Append(StringTable.GetString(674368));
            strSql.Append(StringTable.GetString(674524));
            strSql.Append(StringTable.GetString(674732));
            strSql.Append(StringTable.GetString(674946));
            strSql.Append(StringTable.GetString(675294));
            strSql.Append(StringTable.GetString(675494));
            strSql.Append(StringTable.GetString(675692));
            strSql.Append(StringTable.GetString(675890));
            strSql.Append(StringTable.GetString(676094));
            strSql.Append(StringTable.GetString(676276));
            strSql.Append(StringTable.GetString(676462));
            strSql.Append(StringTable.GetString(676672));
            strSql.Append(StringTable.GetString(676876));
            // The accumulated filter text is spliced in directly after this fragment; when every
            // filter is blank, nothing is added here.
            strSql.Append(StringTable.GetString(677066) + where);
            strSql.Append(StringTable.GetString(677185));
            strSql.Append(StringTable.GetString(677323));
            strSql.Append(StringTable.GetString(677525));
            strSql.Append(StringTable.GetString(677735));
            strSql.Append(StringTable.GetString(677929));
            strSql.Append(StringTable.GetString(678137));

            StringBuilder sb = new StringBuilder();
            string tableSql = StringTable.GetString(678323);
            // This scalar result decides whether the extra statement below runs: it runs only when
            // the result equals the stored comparison text.
            string tableState = DuskyOutpost.QueryScalar(SendSQLiteDBName.GetName(DBName), tableSql, IntConstants.GetInt(60052));
            if (tableState == StringTable.GetString(913))
            {
                sb = new StringBuilder();
                sb.Append(StringTable.GetString(678457));
                DbHelperSQLite.ExecuteSql(SendSQLiteDBName.GetName(DBName), sb.ToString());
            }

            // This batch runs on every call, after the conditional step and before the filtered
            // SELECT is used.
            sb = new StringBuilder();
            sb.Append(StringTable.GetString(678526));
            sb.Append(StringTable.GetString(636443));
            sb.Append(StringTable.GetString(678601));
            sb.Append(StringTable.GetString(678648));
            sb.Append(StringTable.GetString(678705));
            sb.Append(StringTable.GetString(678758));
            sb.Append(StringTable.GetString(678811));
            sb.Append(StringTable.GetString(678868));
            sb.Append(StringTable.GetString(678925));
            sb.Append(StringTable.GetString(678980));
            sb.Append(StringTable.GetString(679039));
            sb.Append(StringTable.GetString(679096));
            sb.Append(StringTable.GetString(679155));
            sb.Append(StringTable.GetString(679212));
            sb.Append(StringTable.GetString(679269));
            sb.Append(StringTable.GetString(679328));
            sb.Append(StringTable.GetString(679387));
            sb.Append(StringTable.GetString(679446));
            sb.Append(StringTable.GetString(679503));
            sb.Append(StringTable.GetString(679560));
            DbHelperSQLite.ExecuteSql(SendSQLiteDBName.GetName(DBName), sb.ToString());

            // The filtered SELECT is appended to a leading fragment and executed; the count and
            // page queries that follow run against the same resolved database name.
            string sql = StringTable.GetString(679615) + strSql.ToString();
            DbHelperSQLite.Query(SendSQLiteDBName.GetName(DBName), sql);

            string sql2 = StringTable.GetString(680065);
            DataTable dt = DbHelperSQLite.Query(SendSQLiteDBName.GetName(DBName), sql2).Tables[0];
            // count receives the first cell of the first row, converted through its text, so an
            // empty result or non-numeric text throws here.
            count = Convert.ToInt32(dt.Rows[0][0].ToString());

            // The page query concatenates three fixed fragments around the page size and the page
            // number. For example, pageSize 20 and page 3 place the texts 20 and 3 into those
            // slots, and the fragments decide how they are applied.
            string[] m = new string[5];
            m[0] = StringTable.GetString(637525);
            m[1] = pageSize.ToString();
            m[2] = StringTable.GetString(680154);
            m[3] = page.ToString();
            m[4] = StringTable.GetString(680928);
            sql2 = string.Concat(m);
            DataTable dt2 = DbHelperSQLite.Query(SendSQLiteDBName.GetName(DBName), sql2).Tables[0];
            return dt2;
        }

        public override DataTable GetPtypeById(string typeId, string DBName)
        {
            // The escaped type id sits between two fragments, and the first table of the query
            // result is returned.
            string beginAndEnd1 = StringTable.GetString(680997) + EscapeSqlLiteral(typeId) + StringTable.GetString(7386);
            DataTable dt2 = DbHelperSQLite.Query(SendSQLiteDBName.GetName(DBName), beginAndEnd1).Tables[0];
            return dt2;
        }

        public override bool DelPtypeAlarmSetNull(string DBName)
        {
            string sql = StringTable.GetString(681185);
            // Returns true only when the value from ExecuteSql converts to a number above zero.
            return Convert.ToInt32(DbHelperSQLite.ExecuteSql(SendSQLiteDBName.GetName(DBName),sql)) > 0;
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles each single quote so the value stays inside a quoted literal, so it's
            // becomes it''s; null passes through unchanged as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
