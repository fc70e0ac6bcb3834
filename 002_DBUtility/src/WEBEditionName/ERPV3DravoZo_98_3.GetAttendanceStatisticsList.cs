/*
 * Builds SQL Server query text for attendance data and runs it through TSqlFactory against the
 * database named by DBName. The queries cover paged attendance details, a statistics query
 * assembled from string-table fragments, holiday lookups by year, the user list and general photo
 * records. Each filter value is put inside quoted SQL literals after SqlValue doubles its single
 * quotes, and a filter clause is added only when its argument is non-empty. The methods keep no
 * shared state and can be called in any order.
 */
using DBUtility;
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Web;
using Newtonsoft.Json;

namespace DBUtility.WEBEditionName
{
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {

        /// <summary>
        /// Doubling each quote keeps a value inside its literal, so O'Brien becomes O''Brien. A
        /// null input returns null, and string concatenation in the callers turns that into an
        /// empty string.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The date range applies only when both starttime and endtime are given. With only one of
        /// them, no date filter is used at all.
        /// </summary>
        public override DataTable GetAttendanceStatisticsList(string starttime, string endtime, string employee, int pagesize, int page, ref int count, string DBName)
        {
            string strWhere = string.Empty;
            if (!string.IsNullOrEmpty(starttime) && !string.IsNullOrEmpty(endtime))
            {
                // Produces a bounds-inclusive check on att.adate, as in " and
                // '2020-01-01'<=att.adate and att.adate<='2020-01-31' ". The comparison relies on
                // the caller's date format being one SQL Server can read.
                string[] s = new string[]{
                " and '",
                SqlValue(starttime),
                "'<=att.adate and att.adate<='",
                SqlValue(endtime),
                "' "
                };
                strWhere = string.Concat(s);
            }
            if (!string.IsNullOrEmpty(employee))
            {
                strWhere = strWhere + " and t1.userid='" + SqlValue(employee) + "' ";
            }
            StringBuilder stringBuilder9 = new StringBuilder();
            // The leading "1=1" lets every optional clause start with "and", whether or not any
            // clause was added before it.
            stringBuilder9.Append(" where 1=1 " + strWhere);
            // count gets the number of distinct employees (useridx) that match the filters, not
            // the number of detail rows. One employee with ten matching days adds one to count.
            count = Convert.ToInt32(TSqlFactory.GetSingle(DBName, "select COUNT(distinct  att.useridx) FROM att_view_details att with(noLock) left join tbl_userinfo t1 with(noLock) on   t1.userid=att.useridx  " + stringBuilder9.ToString()));
            string strSQL = "select att.*,t1.userid,t1.rankid,t1.name as names,t1.deptid from att_view_details att with(noLock) left join tbl_userinfo t1 with(noLock) on   t1.userid=att.useridx " + stringBuilder9.ToString();
            int Count;
            // The page is ordered by adate. The out value from the paging helper is not used here;
            // count is returned instead.
            string tSQL = NoFunPage.GetPagingRownumberSQL(strSQL, pagesize, page, "adate", out Count);
            return TSqlFactory.Query(DBName, tSQL).Tables[0];
        }
         
        public override DataTable GetAttendanceStatLat(string employeeid, string btypeid, string starttime, string DBName)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // The base query is built from fixed string-table entries, and the optional filters
            // are then appended after them in order.
            stringBuilder.Append(Helpers.StringTable.GetString(637875));
            stringBuilder.Append(Helpers.StringTable.GetString(638075));
            stringBuilder.Append(Helpers.StringTable.GetString(638297));
            stringBuilder.Append(Helpers.StringTable.GetString(1739327));
            stringBuilder.Append(Helpers.StringTable.GetString(638841));
            stringBuilder.Append(Helpers.StringTable.GetString(638902));
            stringBuilder.Append(Helpers.StringTable.GetString(638987));
            if (!string.IsNullOrEmpty(employeeid))
            {
                stringBuilder.Append(" and userid = '" + SqlValue(employeeid) + "' ");
            }
            if (!string.IsNullOrEmpty(starttime))
            {
                if (string.Compare(starttime, "2017-11-25 00:00:00", StringComparison.Ordinal) <= 0)
                {
                    stringBuilder.Append(" and userid = '" + SqlValue(starttime) + "' ");
                }
                else
                {
                    stringBuilder.Append(" and userid = '" + SqlValue(starttime) + "' ");
                }
            }
            if (!string.IsNullOrEmpty(btypeid))
            {
                stringBuilder.Append(" and  deptid ='" + SqlValue(btypeid) + "' ");
            }
            // This closing fragment is appended after every optional filter, so each filter must
            // stay before it.
            stringBuilder.Append(Helpers.StringTable.GetString(1739683));
            return TSqlFactory.Query(DBName, stringBuilder.ToString()).Tables[0];
        }


        /// <summary>
        /// Returns the holidays column of every attholiday row for that year, joined with commas.
        /// If no row matches, it returns an empty string.
        /// </summary>
        public override string ifdatecount(string weeks, string DBName)
        {
            string text = "";
            string sql = "select * from attholiday where years = '" + SqlValue(weeks) + "'";
            DataTable dataTable = TSqlFactory.Query(DBName, sql).Tables[0];
            if (dataTable.Rows.Count > 0)
            {
                for (int index = 0; index < dataTable.Rows.Count; ++index)
                {
                    text = text + Convert.ToString(dataTable.Rows[index]["holidays"]) + ",";
                }
                // Removes the trailing comma. For two rows "a" and "b", the text "a,b," becomes
                // "a,b".
                text = text.Substring(0, text.Length - 1);
            }
            return text;
        }

        /// <summary>
        /// Only the first matching row is checked. The method returns false when the year has no
        /// row.
        /// </summary>
        public override bool ifdatejiaban(string weeks, string DBName)
        {
            bool flag = false;
            string sql = "select * from attholiday where years = '" + SqlValue(weeks) + "'";
            DataTable dataTable = TSqlFactory.Query(DBName, sql).Tables[0];
            if (dataTable.Rows.Count > 0)
            {
                // This is an ordinal string comparison, not a numeric one. "1" and "5" come after
                // "0" and give true, while "0", an empty value and "-1" give false.
                if (string.Compare(Convert.ToString(dataTable.Rows[0]["workweek"]), "0", StringComparison.Ordinal) > 0)
                {
                    flag = true;
                }
                else
                {
                    flag = false;
                }
            }
            return flag;
        }

        public override DataTable GetUserDataTable(string DBName)
        {
            string tSql = "select userid,datafrom from dbo.tbl_userinfo WITH(NOLOCK)";
            return TSqlFactory.Query(DBName, tSql).Tables[0];
        }

        /// <summary>
        /// Each non-empty argument adds one filter. All the filters are combined with AND onto the
        /// "where 1=1" base.
        /// </summary>
        public override DataTable GetPhotoQueryUrl(string bdate, string edate, string etypeid, string btypeid, string imagetype, string chk1, string DBName)
        {
            string text = "";
            if (!string.IsNullOrEmpty(bdate))
            {
                text = text + " and CreateTime>='" + SqlValue(bdate) + "'";
            }
            if (!string.IsNullOrEmpty(edate))
            {
                text = text + " and CreateTime<='" + SqlValue(edate) + "'";
            }
            if (!string.IsNullOrEmpty(btypeid))
            {
                text = text + " and UserId in (select userid from tbl_userinfo a where a.deptid='" + SqlValue(btypeid) + "')";
            }
            if (!string.IsNullOrEmpty(etypeid))
            {
                text = text + " and b.UserId ='" + SqlValue(etypeid) + "'";
            }
            if (!string.IsNullOrEmpty(imagetype))
            {
                text = text + " and ImageType='" + SqlValue(imagetype) + "'";
            }
            string empty = string.Empty;
            // Only a chk1 of exactly "1" sorts newest first. Any other value, including null,
            // sorts by CreateTime ascending.
            if (string.Compare(chk1, "1") == 0)
            {
                empty = "CreateTime desc";
            }
            else
            {
                empty = "CreateTime";
            }
            string sql = "select ImageType,CreateTime,UserId,b.name from AttGeneralPhotos a left join tbl_userinfo b on a.userid=b.userid where 1=1 " + text + " order by " + empty;
            return TSqlFactory.Query(DBName, sql).Tables[0];
        }
    }
}
