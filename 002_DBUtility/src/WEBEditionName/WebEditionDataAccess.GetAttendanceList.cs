/*
 * Pages through visit records in CMBV, check-in records in CMBV_jc and photo records in Baf_photo
 * on SQL Server, each filtered by optional text criteria. Every method builds a filter string from
 * " and ..." clauses, passing text values through EscapeSqlLiteral so embedded single quotes are
 * doubled. It then runs one query to fill the ref count with the total matches and one to fetch
 * the page. The page argument works as a row offset: ROW_NUMBER rows page+1 through page+pagesize
 * come back. DBName picks the database through RenlevelServer.cBase.
 */
using System;
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// rg picks the base filter and order. "ERP管理" adds no base filter and orders by ID
        /// descending. "官网访问" keeps state '6' rows that have a start time, also by ID descending.
        /// Any other value keeps states '1' to '6' and orders by CMBV_starttime ascending.
        /// </summary>
        public override DataTable GetAttendanceList(string starttime, string endtime, string employee, string zt, string rg,
            int pagesize, int page, ref int count, string cusname, string DBName)
        {
            // Only where is placed into the SQL, as {0} or by concatenation, so the customer-name
            // clause, which goes into where alone, does reach every query.
            string where = string.Empty;
            string strwhere = string.Empty;

            //时间范围
            if (!string.IsNullOrEmpty(starttime) || !string.IsNullOrEmpty(endtime))
            {
                where = where + $" and [CMBV_opentime] between '{EscapeSqlLiteral(TimeHelper.GetETime(starttime))}' and '{EscapeSqlLiteral(TimeHelper.GetETime(endtime))}' and [CMBV_opentime] is not null";
                // The range is added when either bound is given, and both bounds go through
                // TimeHelper.GetETime even when one of them is empty.
                strwhere = strwhere + $" and [CMBV_opentime] between '{EscapeSqlLiteral(TimeHelper.GetETime(starttime))}' and '{EscapeSqlLiteral(TimeHelper.GetETime(endtime))}' and [CMBV_opentime] is not null";
            }
            //员工
            if (!string.IsNullOrEmpty(employee))
            {
                where = where + $" and [CMBV_opname] = '{EscapeSqlLiteral(employee)}'";
                strwhere = strwhere + $" and [CMBV_opname] = '{EscapeSqlLiteral(employee)}'";
            }
            //状态
            if (!string.IsNullOrEmpty(zt))
            {
                where = where + $" and [CMBV_state] = '{EscapeSqlLiteral(zt)}'";
                strwhere = strwhere + $" and [CMBV_state] = '{EscapeSqlLiteral(zt)}'";
            }
            //客户名称
            if (!string.IsNullOrEmpty(cusname))
            {
                where = where + $" and [CMBV_cusname] like '%{EscapeSqlLiteral(cusname)}%'";
            }

            string countsql = "";
            string pagesql = "";

            //ERP管理
            if (rg == "ERP管理")
            {
                // Each clause begins with " and ", so the template needs a leading condition such
                // as 1=1 for the SQL to stay valid when filters are present.
                countsql = string.Format("SELECT COUNT(*) FROM [CMBV] WHERE 1=1 {0}", where, strwhere);
                count = (int)RenlevelServer.cBase(DBName).GetSingle(countsql);
                string sqlQuery = "SELECT * FROM ( SELECT ROW_NUMBER() OVER(ORDER BY [ID] DESC) as number, * FROM [CMBV] WHERE 1=1 {0} ) as temp WHERE number between {2} and {3}";
                // Example: page=20 and pagesize=10 give "number between 21 and 30", which is ten
                // rows after skipping twenty.
                pagesql = string.Format(sqlQuery, where, strwhere, page + 1, page + pagesize);
                return RenlevelServer.cBase(DBName).Query(pagesql).Tables[0];
            }
            //官网访问
            else if (rg == "官网访问")
            {
                countsql = string.Format("SELECT COUNT(*) FROM [CMBV] WHERE [CMBV_state] = '6' and [CMBV_starttime] is not null {0}", where, strwhere);
                count = (int)RenlevelServer.cBase(DBName).GetSingle(countsql);
                string sqlQuery = "SELECT * FROM ( SELECT ROW_NUMBER() OVER(ORDER BY [ID] DESC) as number, * FROM [CMBV] WHERE [CMBV_state] = '6' and [CMBV_starttime] is not null {0} ) as temp WHERE number between {2} and {3}";
                pagesql = string.Format(sqlQuery, where, strwhere, page + 1, page + pagesize);
                return RenlevelServer.cBase(DBName).Query(pagesql).Tables[0];
            }
            else
            {
                // This branch counts by fetching every matching ID and taking the row count
                // instead of using COUNT(*). The ORDER BY has no effect on that number.
                countsql = "SELECT [ID] FROM [CMBV] WHERE [CMBV_state] in('1','2','3','4','5','6')" + where + " ORDER BY [CMBV_starttime] ASC";
                DataTable table = RenlevelServer.cBase(DBName).Query(countsql).Tables[0];
                count = table.Rows.Count;

                pagesql = "SELECT * FROM ( SELECT ROW_NUMBER() OVER (ORDER BY [CMBV_starttime] ASC) AS number, * FROM [CMBV] WHERE [CMBV_state] in('1','2','3','4','5','6')" + where
                    + " ) AS temp WHERE number between " + (page + 1) + " and " + (page + pagesize);
                return RenlevelServer.cBase(DBName).Query(pagesql).Tables[0];
            }
        }

        /// <summary>
        /// Filters CMBV_jc by operator, group and a start-time range where each bound applies on
        /// its own. The date strings are compared as SQL literals.
        /// </summary>
        public override DataTable ShowCusAttendanceList(string starttime, string endtime, string loginid, string btypeid,
            int pagesize, int page, ref int count, string DBName)
        {
            string where = "";

            if (!string.IsNullOrEmpty(loginid))
            {
                where = where + $" and [CMBV_opname] = '{EscapeSqlLiteral(loginid)}'";
            }
            if (!string.IsNullOrEmpty(btypeid))
            {
                where = where + $" and [CMBV_groupid] = '{EscapeSqlLiteral(btypeid)}'";
            }
            if (!string.IsNullOrEmpty(starttime))
            {
                where = where + $" and CMBV_starttime >= '{EscapeSqlLiteral(starttime)}'";
            }
            if (!string.IsNullOrEmpty(endtime))
            {
                where = where + $" and CMBV_starttime <= '{EscapeSqlLiteral(endtime)}'";
            }

            count = RenlevelServer.cBase(DBName).Query("select [CMBV_jcid] from [CMBV_jc] where 1=1" + where).Tables[0].Rows.Count;
            DbHelperSQL db = RenlevelServer.cBase(DBName);
            // TOP pagesize rows with number above page give the same window as between page+1 and
            // page+pagesize. For example, page=20 and pagesize=10 return rows 21 to 30, newest
            // CMBV_jcid first.
            string sqlQuery = "select top {0} * from (select ROW_NUMBER()over(order by [CMBV_jcid] desc) as number,* from [CMBV_jc] where 1=1 {1}) as T where number > {2}";
            return db.Query(string.Format(sqlQuery, pagesize, where, page, where)).Tables[0];
        }

        /// <summary>
        /// Follows the same count-then-page pattern for Baf_photo, filtering on the fudate range,
        /// btypeid and updateperson, with the newest fid first.
        /// </summary>
        public override DataTable ShowCusPhotoList(int pagesize, int page, string begindate, string enddate, string btypeid, string loginid, ref int count, string DBName)
        {
            string sqlwhere = "";
            if (!string.IsNullOrEmpty(begindate))
            {
                sqlwhere = sqlwhere + $" and fudate >= '{EscapeSqlLiteral(begindate)}'";
            }
            if (!string.IsNullOrEmpty(enddate))
            {
                sqlwhere = sqlwhere + $" and fudate <= '{EscapeSqlLiteral(enddate)}'";
            }

            if (!string.IsNullOrEmpty(btypeid))
            {
                sqlwhere = sqlwhere + $" and btypeid = '{EscapeSqlLiteral(btypeid)}'";
            }
            if (!string.IsNullOrEmpty(loginid))
            {
                sqlwhere = sqlwhere + $" and updateperson = '{EscapeSqlLiteral(loginid)}'";
            }

            // The total comes from loading every matching row and counting them, so its cost grows
            // with the size of the filtered table.
            count = RenlevelServer.cBase(DBName).Query("select * from Baf_photo where 1=1" + sqlwhere).Tables[0].Rows.Count;
            DbHelperSQL db = RenlevelServer.cBase(DBName);
            string sqlQuery = "select top {0} * from (select ROW_NUMBER()over(order by fid desc) as number,* from Baf_photo where 1=1 {1}) as T where number > {2}";
            return db.Query(string.Format(sqlQuery, pagesize, sqlwhere, page, sqlwhere)).Tables[0];
        }

        /// <summary>
        /// Doubling quotes turns O'Brien into O''Brien, which SQL Server reads back as one quote
        /// inside the quoted literal. Null stays null, and string interpolation renders it as
        /// empty.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
