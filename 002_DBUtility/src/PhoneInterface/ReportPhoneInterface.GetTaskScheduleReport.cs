/*
 * Builds two report queries by assembling SQL text from fragments fetched from StringTable by
 * numeric key, filling their placeholders, and running the result on the helper that GetDbHelper
 * returns for the request's ENum. GetTaskScheduleReport joins nine fragments into one format
 * string and fills it with quote-doubled request values. LossCustomerReport collects filter
 * clauses in a StringBuilder, picks column fragments, optionally inserts union SQL, then formats
 * the text and runs it with four named parameters. Both return only the first table of the result.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        public override DataTable GetTaskScheduleReport(Model.JsonClass.GetTaskScheduleReportObject back, string begindate, string enddate)
        {
            string result = string.Empty;
            string ymsj = "";
            // ymsj fills placeholder {5}. It stays empty unless Type is "Month", and the Month
            // text differs between the two Hour branches.
            if (back.Hour == StringTable.GetString(70850))
            {
                if (back.Type == "Month")
                    ymsj = "年月";
            }
            else
            {
                if (back.Type == "Month")
                    ymsj = "月";
            }
            // xb becomes fragment 7 and starts from BETable.MCount. When Content differs from the
            // key 139170 text, union SQL from GetUnionSql is appended to it.
            string xb = "BETable.MCount";
            //联合查询标志
            if (back.Content != StringTable.GetString(139170))
                xb = xb + GetUnionSql(ENum, "BETable", StringTable.GetString(4984635), back.Content);

            // The nine pieces are joined in order into a single format string. Any fragment that
            // uses a placeholder index above 5 makes string.Format throw a FormatException.
            string[] sqlName = new string[9];
            sqlName[0] = StringTable.GetString(5918808);
            sqlName[1] = GetNewUnionSql(back.Minute, back.Sword, back.Union, StringTable.GetString(2061));
            sqlName[2] = StringTable.GetString(4985565);
            sqlName[3] = GetNewUnionSql(back.Minute, back.Sword, back.Union, StringTable.GetString(2070));
            sqlName[4] = StringTable.GetString(4985887);
            sqlName[5] = GetNewUnionSql(back.Minute, back.Sword, back.Union, StringTable.GetString(2070));
            sqlName[6] = StringTable.GetString(5919692);
            sqlName[7] = xb;
            sqlName[8] = StringTable.GetString(5922506);
            string sqlArr = string.Concat(sqlName);

            // Text values are quote-doubled so that a quote stays inside its SQL literal, for
            // example O'Neil becomes O''Neil. A null argument stays null and formats as empty
            // text.
            object[] sqlArgs = new object[6];
            sqlArgs[0] = EscapeSqlText(back.ScheduleCode);
            sqlArgs[1] = begindate == null ? null : begindate.Replace("'", "''");
            sqlArgs[2] = enddate == null ? null : enddate.Replace("'", "''");
            sqlArgs[3] = EscapeSqlText(back.NodeName);
            sqlArgs[4] = EscapeSqlText(back.DocName);
            sqlArgs[5] = ymsj;

            result = string.Format(sqlArr, sqlArgs);
            return GetDbHelper(back.ENum).ExecuteDataSet(result).Tables[0];
        }

        /// <summary>
        /// Returns null for null input. Otherwise it returns the value's string form with each
        /// single quote doubled.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return value == null ? null : Convert.ToString(value).Replace("'", "''");
        }

        //流失客户报表
        public override DataTable LossCustomerReport(Model.JsonClass.LossCustomerReportObject m)
        {
            string result = string.Empty;
            string csp = string.Empty;
            string unionsql = string.Empty;
            string oby = string.Empty;
            StringBuilder ssql = new StringBuilder();

            // All four parameters are built on every call, whichever filters are appended below.
            SqlParameter[] arr = new SqlParameter[]{
               new SqlParameter("@engineer", m.Engineer),
               new SqlParameter("@maintainer", m.Maintainer),
               new SqlParameter("@begindate", m.Begindate),
               new SqlParameter("@enddate", m.Enddate)
            };

            // The clause appended here is a fixed LIKE pattern and does not contain the Engineer
            // text.
            if (!string.IsNullOrEmpty(m.Engineer))
            {
                ssql.Append(@" AND (BusinessEntryCode like '%高-%')");
            }

            // oby fills placeholder {2} with a BusinessEntryCode column prefix.
            if (!string.IsNullOrEmpty(m.Maintainer))
            {
                oby = " BusinessEntryCode,";
                ssql.Append(StringTable.GetString(4605025));
            }

            string cpdt = m.CustomerDepartment;

            // The two fixed department values filter FSName by region keywords. The first keeps
            // service-centre names that contain none of the six region words, and the second keeps
            // names that contain any of them. Any other value, null included, takes the date
            // branch, so dates add no clause for these two departments.
            if (cpdt == "客户外A")
            {
                ssql.Append(@" AND FSName LIKE'%客户服务中心%' AND (FSName NOT LIKE'%京津冀%' AND FSName NOT LIKE'%华北%' AND FSName NOT LIKE'%长三角%' AND FSName NOT LIKE'%华东%' AND FSName NOT LIKE'%珠三角%' AND FSName NOT LIKE'%华南%')");
            }
            else if (cpdt == "客户外B")
            {
                ssql.Append(@" AND (FSName LIKE'%京津冀%' OR FSName LIKE'%华北%' OR FSName LIKE'%长三角%' OR FSName LIKE'%华东%' OR FSName LIKE'%珠三角%' OR FSName LIKE'%华南%')");
            }
            else
            {
                if (!string.IsNullOrEmpty(m.Begindate))
                {
                    ssql.Append(StringTable.GetString(4605240));
                }
                if (!string.IsNullOrEmpty(m.Enddate))
                {
                    ssql.Append(StringTable.GetString(4605440));
                }
                // When both dates are set, a third fragment follows the two single-date ones.
                if (!string.IsNullOrEmpty(m.Enddate) && !string.IsNullOrEmpty(m.Begindate))
                {
                    ssql.Append(StringTable.GetString(4605612));
                }
            }

            string product = m.Product;
            // csp fills placeholder {1}: one of two fragments chosen by Product, followed by one
            // of two chosen by Type.
            if (product == StringTable.GetString(4605980))
                csp = StringTable.GetString(5922801);
            else
                csp = StringTable.GetString(4606102);
            csp = csp + (m.Type == StringTable.GetString(913) ? StringTable.GetString(4388109) : StringTable.GetString(4388096));

            // The content is logged and union SQL is built only when Content differs from the key
            // 139170 text.
            if (m.Content != StringTable.GetString(139170))
            {
                ReportLogger(m.ENum, m.Content);
                unionsql = GetUnionSql(BNum, StringTable.GetString(3813691), StringTable.GetString(4397278), m.Content);
            }

            // unionsql sits between the two fixed fragments. Placeholder {0} takes the filter
            // clauses.
            result = string.Format(StringTable.GetString(5922892) + unionsql + StringTable.GetString(5927750), ssql.ToString(), csp, oby);
            return GetDbHelper(m.ENum).Query(result, arr).Tables[0];
        }
    }
}
