/*
 * Runs sales report and bill queries against the database that the request's Uscan99name selects.
 * GetSaleDetailReport joins the request fields into one parameter string, adds a label based on
 * Uscan99name, formats both into a stored SQL template and returns the first result table. IsAudit
 * calls a stored procedure with the bill type and returns true when it yields rows.
 * GetOrderCallBodyList picks one of three SQL templates by BillType, fills in the caller's where
 * clause and runs it through Api2Service.Top98_SaleBillServer.
 */
using Model;
using Model.JsonClass;
using Support;
using System;
using System.Data;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override DataTable GetSaleDetailReport(GetSaleDetailReportRootObject m)
        {
            #region 变量
            string result = string.Empty;
            string sStatus = string.Empty;
            string sname = string.Empty;
            string sql2 = string.Empty;
            #endregion

            #region 查询当前状态列
            var m99name = m.Uscan99name;
            // Known Uscan99name values map to their text without the numeric prefix, and that text
            // is appended after the parameter string. Any other value, including null, falls to
            // the default label.
            switch (m99name)
            {
                case "397金凤凰":
                    {
                        sname = "金凤凰";
                        break;
                    }
                case "801金明":
                    {
                        sname = "金明";
                        break;
                    }
                case "802海胜":
                    {
                        sname = "海胜";
                        break;
                    }
                    case "999养老院":
                    {
                        sname = "养老院";
                        break;
                    }
                case "997银鹰":
                    {
                        sname = "银鹰";
                        break;
                }
                case "995银龙":
                    {
                        sname = "银龙";
                        break;
                    }
                default:
                    {
                        sname = "数据源";
                        break;
                    }
            }
            #endregion

            // Only this JobNo logs the request and builds six GetPNum fragments. For any other
            // JobNo, sql2 stays empty, so the two template halves at the final Format call join
            // directly.
            if (m.JobNo == StringTable.GetString(139170))
            {
                ReportLogger(m.Uscan99name, m.JobNo);

                sql2 = sql2 + GetPNum(PNum, "01", "',APNUM='", m.JobNo);
                sql2 = sql2 + GetPNum(BNum, "02", "',BPNUM='", m.JobNo);
                sql2 = sql2 + GetPNum(ENum, "05", "',EPNUM='", m.JobNo);
                sql2 = sql2 + GetPNum(KNum, "06", "',KPNUM='", m.JobNo);
                sql2 = sql2 + GetPNum(DNum, "07", "',DPNUM='", m.JobNo);
                sql2 = sql2 + GetPNum(SNum, "08", "',SPNUM='", m.JobNo);
            }

            // parts[0] is still the empty sStatus here, so the built string begins with the first
            // constant fragment.
            string[] parts = new string[6];
            parts[0] = sStatus;
            parts[1] = StringTable.GetString(4403750);
            // Single quotes are doubled so a value stays inside its quoted SQL literal; for
            // example, O'Neil becomes O''Neil. A null field adds nothing, because Concat treats
            // null as empty.
            parts[2] = m.StartDate == null ? null : m.StartDate.Replace("'", "''");
            parts[3] = StringTable.GetString(4388290);
            parts[4] = m.EndDate == null ? null : m.EndDate.Replace("'", "''");
            parts[5] = StringTable.GetString(7386);
            sStatus = string.Concat(parts);
            sStatus = sStatus + StringTable.GetString(4403795) + (m.UScan03 == null ? null : m.UScan03.Replace("'", "''")) + StringTable.GetString(267125);
            sStatus = sStatus + StringTable.GetString(3814080) + (m.SaleNo == null ? null : m.SaleNo.Replace("'", "''")) + StringTable.GetString(267125);
            sStatus = sStatus + StringTable.GetString(4388335) + (m.UScan04 == null ? null : m.UScan04.Replace("'", "''")) + StringTable.GetString(267125);
            sStatus = sStatus + StringTable.GetString(4194147) + (m.UScan05 == null ? null : m.UScan05.Replace("'", "''")) + StringTable.GetString(267125);
            sStatus = sStatus + GetFieldValue("',KPNUM='", m.KNum);
            sStatus = sStatus + GetFieldValue("',SPNUM='", m.SNum);
            // The extra fragment is added only when COUNTTYPE equals this constant.
            if (m.COUNTTYPE == IntConstants.GetInt(250528))
            {
                sStatus = sStatus + StringTable.GetString(4403836);
            }

            // The parameter string followed by the label fills placeholder {0} of the combined
            // template, which includes sql2 between its two halves.
            result = string.Format(StringTable.GetString(4403927) + sql2 + StringTable.GetString(4406053), sStatus + sname);
            // Only the first table of the returned DataSet is used.
            return GetDbHelper(m.Uscan99name).ExecuteDataSet(result).Tables[0];
        }

        public override bool IsAudit(string DbName, string Billtype)
        {
            var dt = new DataTable();
            // A null Billtype leaves the quotes empty, giving '' as the first procedure argument.
            var sql = "exec A8PROC_COMBLTCMV000 '" + (Billtype == null ? null : Billtype.Replace("'", "''")) + "','OK'";
            dt = Api2Service.Top98_SaleBillServer(GetDbHelper(DbName), sql, dt);
            // Any returned row, even one, counts as audited; an empty result gives false.
            if (Convert.ToInt32(dt.Rows.Count) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override DataTable GetOrderCallBodyList(GetOrderCallBodyList json)
        {
            DataTable dt = new DataTable();
            var sql2 = "";
            var Code = GetStatus(json.BillType, json.Uscan99name);
            // sqlWhere must be non-null. One fragment in it is replaced, and the result is wrapped
            // by the same constant on both sides before it fills placeholder {0}.
            json.sqlWhere = StringTable.GetString(1928) + json.sqlWhere.Replace(StringTable.GetString(248), StringTable.GetString(190214)) + StringTable.GetString(1928);
            var fields = GetFieldList(json.Uscan99name, StringTable.GetString(4017124), StringTable.GetString(13811), StringTable.GetString(4017135), StringTable.GetString(4017162));
            // The first two bill types use their own templates, and only the first of them inserts
            // the field list from GetFieldList.
            if (json.BillType == StringTable.GetString(5165))
            {
                sql2 = string.Format(StringTable.GetString(4425467) + fields + StringTable.GetString(4425789), json.sqlWhere);
            }
            else if (json.BillType == StringTable.GetString(4665))
            {
                sql2 = string.Format(StringTable.GetString(4427981), json.sqlWhere);
            }
            else
            {
                string sStatus = "";
                // Only this bill type gets a status condition; every other type fills placeholder
                // {1} with an empty string.
                if (json.BillType == StringTable.GetString(4078))
                {
                    sStatus = GetStatusWhere(json.BillType, json.Uscan99name);
                }
                sql2 = string.Format(StringTable.GetString(4431239) + fields + StringTable.GetString(4431517), json.sqlWhere, sStatus);
            }
            // dt is passed in empty and filled by the service call.
            return Api2Service.Top98_SaleBillServer(GetDbHelper(json.Uscan99name), sql2.ToString(), dt);
        }
    }
}
