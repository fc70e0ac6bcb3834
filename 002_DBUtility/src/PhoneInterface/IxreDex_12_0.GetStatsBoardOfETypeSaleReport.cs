/*
 * Builds SQL text for several report queries from request models and date strings, runs each
 * through DbHelperSQLP and returns the first result table. The sales-volume and customer-loss
 * reports assemble their statements from fixed fragments plus optional filters. The balance check
 * first runs up to three single-value lookups on the model's connection and uses their answers to
 * choose the final statement. The task-schedule report is not provided and throws. Small static
 * helpers turn missing values into DBNull, empty text or zero so the query builders can test them
 * without null checks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Model.JsonClass;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {



        #region 营销统计 ->销售量

        /// <summary>
        /// 营销统计 销售量
        /// </summary>
        public override DataTable GetStatsBoardOfETypeSaleReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string totalData = "";
            string topData = "";

            // A date filter is built only when IsSearch is exactly 1; otherwise topData stays
            // empty and the query has no date range.
            if (model.IsSearch == 1)
            {
                string[] arr1 = new string[5];
                arr1[0] = ""+170+"";
                // A null time becomes empty text. Single quotes are doubled so the value can sit
                // inside a quoted SQL literal. The end time is placed before the begin time.
                arr1[1] = (EndTime ?? "").Replace("'", "''");
                arr1[2] = ""+171+"";
                arr1[3] = (BeginTime ?? "").Replace("'", "''");
                arr1[4] = ""+172+"";
                topData = string.Join(""+1+"", arr1);
            }
            totalData = string.Format(""+173+"",""+165+"",topData);
            // The three pieces are concatenated in order: the formatted model text, then
            // totalData, then a fixed tail. SafeSC turns any null piece into empty text.
            return this.DbHelperSQLP(SafeSC(SafeSC(SafeSC(string.Format(""+174+"", model), totalData), ""+175+""))).Tables[0];
        }
        #endregion

        #region 进销存报表 ->进销存报表
        public override DataTable GetTaskScheduleReport(GetTaskScheduleReportObject back, string begindate, string enddate)
        {
            // Callers of this report always get an exception from this class.
            throw new NotSupportedException();
        }

        #endregion

        #region 营销统计 -> 客户流失(档口 | deskand)
        /// <summary>
        /// 客户流失(档口 | deskand)
        /// </summary>
        public override DataTable LossCustomerReport(LossCustomerReportObject m)
        {
            string totalData = string.Empty;
            string table = string.Empty;
            string topData = string.Empty;
            string bottomData = string.Empty;
            string totalPaymenttopData = string.Empty;

            StringBuilder whereSql = new StringBuilder();
            // Null model fields are sent as DBNull, so the statement receives SQL NULL rather than
            // failing on a missing value.
            SqlParameter[] parameter = {
                 new SqlParameter(""+176+"", SafeValue(m.BeginTime)),
                 new SqlParameter(""+177+"", SafeValue(m.EndTime)),
                 new SqlParameter(""+178+"", SafeValue(m.OrgId)),
                 new SqlParameter(""+179+"", SafeValue(m.KhIds))
            };

            // SafeInt yields 0 for text that is not a number, so an id such as "abc", "0" or "-3"
            // adds no organisation filter. An id of "12" parses to 12 and adds it.
            if (SafeInt(m.OrgId) > 0)
            {
                whereSql.Append(""+180+"");
            }
            // A positive customer id both filters the rows and sets bottomData, which is later
            // placed into totalData.
            if (SafeInt(m.KhIds) > 0)
            {
                bottomData = ""+181+"";
                whereSql.Append(""+182+"");
            }

            var whereType = SafeValue(m.WhereType);
            // Either of the two recognised WhereType values selects the first clause; any other
            // value, null included, selects the second.
            if (whereType == ""+183+""
                || whereType == ""+184+"")
            {
                whereSql.Append(""+185+"");
            }
            else
            {
                whereSql.Append(""+186+"");
            }

            if (SafeInt(m.Atype) > 0)
            {
                whereSql.Append(""+187+"");
            }
            if (SafeInt(m.Btype) > 0)
            {
                whereSql.Append(""+188+"");
            }

            // This extra clause is added once when any of the organisation, Atype or Btype filters
            // was applied above.
            if (SafeInt(m.OrgId) > 0 || SafeInt(m.Atype) > 0 || SafeInt(m.Btype) > 0)
            {
                whereSql.Append(""+189+"");
            }

            // The Area value decides the source: a fixed table with an extra Content argument, or
            // a table name derived from OrgId.
            if (SafeValue(m.Area) != ""+190+"")
            {
                table = ""+191+"";
                topData = string.Format(""+192+"",NewGuidNo);

                totalPaymenttopData = Content(m.BeginTime, m.EndTime, NewGuidNo, ""+193+"");
            }
            else
            {
                topData = string.Format(""+194+"",AddTableBName(m.OrgId),NewGuidNo);

                totalPaymenttopData = Content(m.BeginTime, m.EndTime, NewGuidNo);
            }
            totalData = string.Format(""+195+"",
            ""+196+"",
            bottomData
            );

            var sql = string.Format(""+197+"",
                topData,
                string.Format(GetJoinType(m.CType),NewGuidNo),
                whereSql.ToString(),
                string.Format(
                        ""+198+"",
                        totalPaymenttopData,
                        SelWithBuildData(whereType, ""+199+"", ""+200+""),
                        SelWithBuildData(m.Atype, ""+1+"", ""+201+""),
                        SelWithBuildData(m.Btype, ""+1+"", ""+202+""),
                        SelWithBuildData(m.Area, ""+1+"", ""+203+""),
                        SelWithBuildData(m.Organization, ""+1+"", ""+204+"")
                    ),
                totalData,
                string.Format(""+205+"",NewGuidNo)
            );
            // The parameters declared above are passed with the built statement, so their
            // placeholders in the text get values.
            return DbHelperSQLP(sql, parameter).Tables[0];
        }
        #endregion

        #region 营销统计 对账单 -> (客户的)  销售统计/(采购的) 采购统计 查询应付未付余额(校验)

        /// <summary>
        /// 查询应付未付余额(校验)
        /// </summary>
        public override DataTable GetBTypeAPARTotal(GetBTypeAPARTotalObject m, string SumTotal)
        {
            String totalData = String.Empty;
            String topData = String.Empty;
            String cwhere = String.Empty;
            String bottomData = String.Empty;
            DateTime now = DateTime.Now;
            // The current time, formatted, is placed into the filter below as the check value.
            string Check = now.ToString(""+5+"");
            String freezeSQL = String.Empty;
            String onWayFreezeSQL = String.Empty;
            DataTable dt = new DataTable();
            string projectId = ""+6+"";
            // Btype must not be null, because Contains is called on it. Only when it matches is
            // the project lookup run, and only its first row is read.
            if (m.Btype.Contains(""+7+""))
            {
                onWayFreezeSQL = ""+8+"";
                dt = new DbHelperSQLP(m.ConnectionString).GetDataTable(onWayFreezeSQL);
                if (dt.Rows.Count > 0)
                {
                    projectId = dt.Rows[0][""+9+""].ToString();
                }
            }
            if (projectId == ""+10+"")
            {
                freezeSQL = ""+11+"";
            }
            else
            {
                freezeSQL = ""+12+"";
            }

            String freezeState = String.Empty;
            onWayFreezeSQL = ""+13+"";
            // Each lookup keeps the default empty state when it returns no rows.
            dt = new DbHelperSQLP(m.ConnectionString).GetDataTable(onWayFreezeSQL);
            if (dt.Rows.Count > 0)
            {
                freezeState = dt.Rows[0][""+9+""].ToString();
            }

            String onWayState = String.Empty;
            onWayFreezeSQL = ""+14+"";
            dt = new DbHelperSQLP(m.ConnectionString).GetDataTable(onWayFreezeSQL);
            if (dt.Rows.Count > 0)
            {
                onWayState = dt.Rows[0][""+9+""].ToString();
            }

            // The two lookup results are combined into one of four prefixes for topData, one for
            // each pair of matching and non-matching states.
            if (freezeState == ""+10+"")
            {
                onWayState = onWayState == ""+10+"" ? ""+15+"" : ""+16+"";
            }
            else
            {
                onWayState = onWayState == ""+10+"" ? ""+17+"" : ""+18+"";
            }

            // Btype counts as frozen only when it appears in freezeSQL wrapped by the separator on
            // both sides. Otherwise topData is fixed text and totalData and cwhere stay empty.
            if (freezeSQL.Contains(""+19+"" + m.Btype + ""+19+""))
            {
                totalData = string.Format(""+20+"");
                // SumTotal is formatted into the prefix chosen above.
                topData = string.Format(onWayState + ""+21+"", SumTotal);
                cwhere = string.Format(""+22+"",
                    string.IsNullOrEmpty(m.BTypeIds) ? "" : m.BTypeIds.Replace("'", "''").Replace(""+19+"", ""+23+""),
                    Check);
            }
            else
            {
                topData = ""+24+"";
            }

            string sqlFormat = ""+25+"";
            object[] args = new object[4];
            args[0] = totalData;
            args[1] = topData;
            args[2] = cwhere;
            // When BTypeIds is null or empty, this argument is empty. Otherwise its quotes are
            // doubled, its separators replaced, and it is wrapped in fixed text.
            args[3] = string.IsNullOrEmpty(m.BTypeIds) ? "" : ""+26+"" + m.BTypeIds.Replace("'", "''").Replace(""+19+"", ""+23+"") + ""+27+"";
            bottomData = string.Format(sqlFormat, args);

            return new DbHelperSQLP(m.ConnectionString).Query(bottomData).Tables[0];
        }
        #endregion
    
        /// <summary>The value of a parameter, NULL for null.</summary>
        private static object SafeValue(object value)
        {
            return value ?? DBNull.Value;
        }

        /// <summary>The value as a number, 0 when it is not one.</summary>
        private static int SafeInt(object value)
        {
            int number;
            // Convert.ToString turns null into empty text, which fails to parse, so SafeInt(null)
            // is 0 and SafeInt("7") is 7.
            return int.TryParse(Convert.ToString(value), out number) ? number : 0;
        }

        /// <summary>The texts joined.</summary>
        private static string SafeSC(string text, string more = "")
        {
            // For example, SafeSC(null, "x") gives "x" and SafeSC("a") gives "a".
            return (text ?? "") + (more ?? "");
        }
    }
}
