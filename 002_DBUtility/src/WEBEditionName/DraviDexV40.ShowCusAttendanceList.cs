/*
 * Reads paged attendance, photo and attendance-statistics lists, plus the newest matching
 * attendance entry, from the database chosen by DBName through DBUtilityClass.CreateQTAConnection.
 * Each method builds SQL text from its optional filters and doubles single quotes in every string
 * value before splicing it in. The list methods first store the total number of matching rows in
 * the ref count, then fetch one page. The attendance and photo pages hold the newest aeNumber
 * values first, and the statistics page is numbered by dsNumber ascending.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Web;
using Model;
using DBUtility;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override System.Data.DataTable ShowCusAttendanceList(string starttime, string endtime, string loginid, string btypeid, int pagesize, int page, ref int count, string DBName)
        {
            // Each filter adds its own " and ..." clause after "where 1=1", so any mix of filters,
            // or none, still gives valid SQL.
            string sqlWhere = "";
            if (!string.IsNullOrEmpty(loginid))
            {
                sqlWhere = sqlWhere + " and employee='" + loginid.Replace("'", "''") + "'";
            }

            if (!string.IsNullOrEmpty(btypeid))
            {
                sqlWhere = sqlWhere + " and btypeid='" + btypeid.Replace("'", "''") + "'";
            }
            // The time range is applied only when both bounds are given, and both ends are
            // inclusive; one bound alone is ignored.
            if (!string.IsNullOrEmpty(starttime) && !string.IsNullOrEmpty(endtime))
            {
                string[] strs = { sqlWhere, " and atdateTime >='", starttime.Replace("'", "''"), "'and atdateTime <='", endtime.Replace("'", "''"), "'" };
                sqlWhere = string.Concat(strs);
            }

            // The total is found by fetching every matching aeNumber and counting the returned
            // rows.
            count = DBUtilityClass.CreateQTAConnection(DBName).Query("select aeNumber from T_attendance where 1=1 " + sqlWhere).Tables[0].Rows.Count;

            DbHelperSQL Data = DBUtilityClass.CreateQTAConnection(DBName);
            // The page is the top pagesize rows that are not among the first pagesize*(page-1)
            // rows in the same order. With pagesize 20 and page 3, the first 40 are skipped and
            // rows 41–60 come back; page 1 skips none. The employee and customer names come from
            // correlated subqueries, and the customer name is returned under the alias btypeid.
            string strsql = "select top {0} a.*,(select aName from t_bsEmployee where aeNumber=a.employee) as aeName,(select coname from t_bsCustomer where aeNumber=a.btypeid) as btypeid from T_attendance a where 1=1 {1} and a.aeNumber not in (select top ({0}*({2}-1)) aeNumber from T_attendance where 1=1 {3} order by aeNumber desc) order by a.aeNumber desc";
            // sqlWhere is passed twice, once for the outer query and once for the skip subquery,
            // so both filter the same rows.
            object[] args = { pagesize, sqlWhere, page, sqlWhere };

            DataTable ds = Data.Query(string.Format(strsql, args)).Tables[0];

            return ds;
        }
        public override System.Data.DataTable ShowCusPhotoList(int pagesize, int page, string begindate, string enddate, string btypeid, string loginid, ref int count, string DBName)
        {
            string strWhere = "";
            // Here the date range comes first, but clause order does not change the result.
            if (!(string.IsNullOrEmpty(begindate)) && !(string.IsNullOrEmpty(enddate)))
            {
                string[] strs = { strWhere, " and aPicdate >='", begindate.Replace("'", "''"), "'and aPicdate <='", enddate.Replace("'", "''"), "'" };
                strWhere = string.Concat(strs);
            }
            if (!(string.IsNullOrEmpty(btypeid)))
            {
                strWhere = strWhere + " and btypeid='" + btypeid.Replace("'", "''") + "'";
            }
            if (!(string.IsNullOrEmpty(loginid)))
            {
                strWhere = strWhere + " and employee='" + loginid.Replace("'", "''") + "'";
            }

            count = DBUtilityClass.CreateQTAConnection(DBName).Query("select aeNumber from T_Picture where 1=1" + strWhere).Tables[0].Rows.Count;

            DbHelperSQL helper = DBUtilityClass.CreateQTAConnection(DBName);
            // aePostType codes 0–2 share one label, 3–4 share a second, and any other value gets a
            // third.
            string cmd = @"select top {0} apc.aName,
            apc.aGps,
            apc.aAlt,
            apc.aAdress,
            apc.aPicdate,
            apc.aPicPath,
            employee,
            (case aePostType WHEN 0  then '巡查' WHEN 1  then '巡查' WHEN 2  then '巡查' WHEN 3  then '终端' WHEN 4  then '终端' ELSE '未定义' END) as aePostType  from T_Picture apc
                left join  t_bsembind  bind  on  apc.employee=bind.sm_employee
                left join  t_bsEmployee b  on  b.aeNumber=bind.sm_employee  where 1=1{1}
            and apc.aeNumber not in (select top ({0}*({2}-1)) aeNumber from T_Picture where 1=1{3} order by aeNumber desc)
            order by apc.aeNumber desc";
            object[] args = { pagesize, strWhere, page, strWhere };

            DataTable ds = helper.Query(string.Format(cmd, args)).Tables[0];

            return ds;
        }

        public override System.Data.DataTable GetAttendanceStatisticsList(string starttime, string endtime, string employee, int pagesize, int page, ref int count, string DBName)
        {
            string strWhere = string.Empty;
            if (!string.IsNullOrEmpty(starttime) && !string.IsNullOrEmpty(endtime))
            {
                string[] strs = { strWhere, " and dsDate >='", starttime.ToString().Replace("'", "''"), "'and dsDate <='", endtime.ToString().Replace("'", "''"), "'" };
                strWhere = string.Concat(strs);
            }
            if (!string.IsNullOrEmpty(employee))
            {
                strWhere = strWhere + " and employee='" + employee.Replace("'", "''") + "'";
            }
            StringBuilder Sb = new StringBuilder();

            string chkSql = "";
            string sqlCheck = "select aeType from t_bsEmployee where aeState=1";

            DbHelperSQL helper = DBUtilityClass.CreateQTAConnection(DBName);

            // The extra query below runs only when the value read from aeType equals the string
            // "1".
            chkSql = helper.GetSingleValue(sqlCheck, 0);

            if (chkSql == "1")
            {
                Sb = new StringBuilder();
                Sb.Append("select * from DATECHECKCUFONFIG_TAB");
                DBUtilityClass.CreateQTAConnection(DBName).ExecuteSql(Sb.ToString());
            }

            Sb = new StringBuilder();
            Sb.Append("select tb.aeState as mark,tb.dsNumber,dsDepart,dsEmployee,");
            Sb.Append("dsDate,dsStartTime,dsEndTime,dsWorktime,dsNotes,dsuser,dsRemarks,employee ");
            Sb.Append("from t_dlatestat tb ");
            Sb.Append("left join t_bsEmployee b on tb.employee=b.aeNumber ");
            Sb.Append("where b.aeState=1 ");
            Sb.Append("order by dsEmployee desc,dsDate desc ");

            helper.ExecuteSql(Sb.ToString());

            // The count uses the same join, active-employee condition and filters as the page
            // query, so count matches the paged rows.
            string countSql = string.Concat("select count(1) from t_dlatestat tb left join t_bsEmployee b on tb.employee=b.aeNumber where b.aeState=1 ", strWhere, " ");
            count = helper.GetCount(countSql);

            // Rows are numbered in dsNumber order and a 1-based range is kept. With pagesize 10
            // and page 2, rows 11 to 20 are returned; page 0 or below gives a range that matches
            // no rows.
            string[] sqlParts = {
                "declare @pagesize int,@page int;set @pagesize=",
                pagesize.ToString(),
                ";set @page=",
                page.ToString(),
                ";SELECT RowNumber,dsNumber,dsDepart,dsEmployee,dsDate,dsStartTime,dsEndTime,dsWorktime,dsNotes,dsuser,dsRemarks,employee,mark FROM (" +
                "SELECT row_number() OVER (order  BY dsNumber ASC) AS RowNumber,tb.aeState as mark,tb.dsNumber,dsDepart,dsEmployee,dsDate," +
                "dsStartTime,dsEndTime,dsWorktime,dsNotes,dsuser,dsRemarks,employee from t_dlatestat tb" +
                " left join t_bsEmployee b on tb.employee=b.aeNumber where b.aeState=1 " + strWhere + ") temp WHERE RowNumber BETWEEN (@pagesize * (@page - 1) + 1) AND (@pagesize * @page) order by RowNumber asc"
            };

            string resultSQL = string.Concat(sqlParts);
            return helper.Query(resultSQL).Tables[0];
        }

        public override System.Data.DataTable GetAttendanceStatLat(string employeeid, string btypeid, string starttime, string DBName)
        {
            StringBuilder Sb = new StringBuilder();
            Sb.Append("select top 1 tb.atId,");
            Sb.Append("tb.atBtypeid,");
            Sb.Append("tb.atDateTime ");
            Sb.Append("from t_attendance tb ");
            Sb.Append("left join t_bsEmployee b ");
            Sb.Append("on tb.employee=b.aeNumber ");
            Sb.Append("where tb.aeState=1 and b.aeState=1 ");
            // employeeid and starttime are read through Length, so null for either throws; btypeid
            // may be null.
            if (employeeid.Length > 0)
            {
                Sb.Append(string.Concat(" and employee='", employeeid.Replace("'", "''"), "'"));
            }
            if (starttime.Length > 0)
            {
                // A value longer than 10 characters must equal atDateTime exactly. A shorter one
                // is wrapped in % wildcards, so it matches any atDateTime that contains it.
                if (starttime.Length > 10)
                {
                    Sb.Append(string.Concat(" and atDateTime = '", starttime.Replace("'", "''"), "'"));
                }
                else
                {
                    Sb.Append(string.Concat(" and atDateTime like '%", starttime.Replace("'", "''"), "%'"));
                }
            }
            if (string.IsNullOrEmpty(btypeid) == false)
            {
                Sb.Append(string.Concat(" and atBtypeid='", btypeid.Replace("'", "''"), "'"));
            }
            // Combined with top 1, the descending order returns only the latest matching entry, or
            // an empty table when none match.
            Sb.Append(" order by atdatetime desc ");

            return DBUtilityClass.CreateQTAConnection(DBName).Query(Sb.ToString()).Tables[0];
        }
    }
}
