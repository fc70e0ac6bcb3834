/*
 * Builds one SQL text for a sales statistics report from the request's date range and optional
 * filters, then runs it and returns the result as a table. The date clause and extra conditions
 * are combined into one filter string, and an employee condition is added only for one transaction
 * type. Both strings are appended after fixed fragments at three places in the query. The query
 * runs against the database helper picked from the request.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Model;
using Model.JsonClass;
using Support;
namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 销售统计
        /// </summary>
        public override DataTable GetSaleTotalReport(GetStockARTotalReport m)
        {
            string startDate = string.Empty;
            // StartTime and EndTime pass through EscapeSqlValue before being joined into the fixed
            // date clause, which starts the filter string reused three times below.
            startDate = StringTable.GetString(4236736) + EscapeSqlValue(m.StartTime) + StringTable.GetString(4193988) + EscapeSqlValue(m.EndTime) + StringTable.GetString(1928);
            // Each GetCondition result is appended, so an empty result leaves the date clause
            // unchanged.
            startDate += SingletonHolder0865.GetCondition(this, StringTable.GetString(4194065), SingletonHolder66.GetValue(m));
            startDate += SingletonHolder0865.GetCondition(this, StringTable.GetString(3813558), InstanceHolder65.GetValue(m));

            // Stays empty unless the transaction type matches, so the three employee insertions
            // below then add nothing.
            string empIds = "";
            if (m.TransactionType == StringTable.GetString(139170))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1426.GetValue(m), m.TransactionType);

                // The same request value passed to ReportLogger above also selects the database
                // helper at the end.
                empIds = SingletonHolder1294.GetEmpCondition(this, SNum, StringTable.GetString(3813733), StringTable.GetString(4194065), m.TransactionType);
            }

            // Supplies the result schema that QueryTable receives together with the SQL.
            DataTable dt_back = localBackClass.GetNewTableAndSchema();
            StringBuilder sb = new StringBuilder();
            // Append returns the same builder, so all these variables refer to sb and the
            // fragments are concatenated strictly in this order.
            StringBuilder dsb = sb.Append(StringTable.GetString(4236777));
            StringBuilder dse = sb.Append(StringTable.GetString(4236947));
            StringBuilder dsh = sb.Append(StringTable.GetString(4237079));
            StringBuilder dsk = sb.Append(StringTable.GetString(4237235));
            StringBuilder dsn = sb.Append(StringTable.GetString(4237369));
            StringBuilder dsq = sb.Append(StringTable.GetString(4237505));
            StringBuilder dst = sb.Append(StringTable.GetString(4237536));
            StringBuilder dsw = sb.Append(StringTable.GetString(4237714));
            StringBuilder dsz = sb.Append(StringTable.GetString(4237952));
            StringBuilder dtc = sb.Append(StringTable.GetString(4237975));
            StringBuilder dtf = sb.Append(StringTable.GetString(4238107));
            StringBuilder dti = sb.Append(StringTable.GetString(4238327));
            StringBuilder dtl = sb.Append(StringTable.GetString(4238489));
            // The employee and date filters are inserted here and again at two later points.
            StringBuilder dtp = sb.Append(StringTable.GetString(4238538) + empIds);
            StringBuilder dtt = sb.Append(StringTable.GetString(4238698) + startDate);
            StringBuilder dtw = sb.Append(StringTable.GetString(4238880));
            StringBuilder dtz = sb.Append(StringTable.GetString(4238943));
            StringBuilder duc = sb.Append(StringTable.GetString(4238958));
            StringBuilder duf = sb.Append(StringTable.GetString(1196765));
            StringBuilder duj = sb.Append(StringTable.GetString(4238989) + empIds);
            StringBuilder dun = sb.Append(StringTable.GetString(4239155) + startDate);
            StringBuilder duq = sb.Append(StringTable.GetString(4239319));
            StringBuilder dut = sb.Append(StringTable.GetString(1196765));
            StringBuilder dux = sb.Append(StringTable.GetString(4239346) + empIds);
            StringBuilder dvb = sb.Append(StringTable.GetString(4239498) + startDate);
            StringBuilder dve = sb.Append(StringTable.GetString(4239644));

            // The helper comes from the request value, so the request decides which database runs
            // the query.
            return SingletonHolder0995.QueryTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1426.GetValue(m)), sb.ToString(), dt_back);
        }

    }
}
