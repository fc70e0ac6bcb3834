/*
 * Builds and runs the total cost report query against the database named in the request. SQL
 * fragments are fetched by key through GTop_98_3.o.getLicList and joined with an optional
 * enterprise filter. The joined template is then filled by string.Format with the month range, a
 * product-type alias read from a lookup query, and a renovation-date condition. The first result
 * table is returned. Caller values placed inside quoted literals are passed through
 * EscapeCostReportSqlValue first.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Model;
using System.Web;
using Model.JsonClass;
using Newtonsoft.Json;

namespace DBUtility.PhoneInterface
{
   internal partial class ERPV3DravoZo_98_3: BasePhoneInterface
    {
        #region 总成本报表

        /// <summary>
        /// 总成本报表
        /// </summary>
        /// <param name="UPback"></param>
        public override DataTable GetCostReport(GetCostReportRootObject UPback)
        {
            string strEntCode = "";
            string strEntName = "";
            // An empty enterprise code leaves both filter strings empty, so no enterprise
            // condition is added; otherwise the same escaped code is used for both the ENTCODE and
            // ENTNAME conditions.
            if (UPback.CostReport.EntCode != "")
            {
                ReportLogger(UPback.CostReport.DBName, UPback.CostReport.EntCode);
                string strEntCodeValue = EscapeCostReportSqlValue(UPback.CostReport.EntCode);
                strEntCode = string.Concat(strEntCode, GetEntWhere(ANum, "ENTCODE = '", "'", strEntCodeValue));
                strEntName = string.Concat(strEntName, GetEntWhere(ENum, "ENTNAME = '", "'", strEntCodeValue));
            }
            #region 处理临时数据
            // A missing renovation date defaults to "1" before it is escaped and inserted twice
            // into the update condition.
            if (Convert.ToString(UPback.CostReport.RenovationDate).IsNullOrEmpty())
            {
                UPback.CostReport.RenovationDate = "1";
            }
            #endregion
            string strPfmName = "";
            string strTip1 = GTop_98_3.o.getLicList("集成公众号终端生产别名处理SQL");
            DataTable PfmTable = DBAccess.GetDbHelper(UPback.CostReport.DBName).ExecuteDataSet(strTip1).Tables[0];
            // With no lookup rows, strPfmName stays empty and placeholder {2} receives an empty
            // string.
            if (PfmTable.Rows.Count > 0)
            {
                strPfmName = PfmTable.Rows[0]["PRODUCTTYPE"].ToString();
            }
            #region 报表参数
            string strTip5 = "";
            // The TOPTIP5 prefix is added only when ReportType converts to 1.
            if (Convert.ToInt32(UPback.CostReport.ReportType) == 1)
            {
                strTip5 = GTop_98_3.o.getLicList("集成公众号总成本报表参数TOPTIP5");
            }
            string strRenovationDate = EscapeCostReportSqlValue(UPback.CostReport.RenovationDate);
            strTip5 = string.Concat(new string[]
            {
                strTip5,
                GTop_98_3.o.getLicList("集成公众号总成本报表更新条件1"),
                strRenovationDate,
                GTop_98_3.o.getLicList("集成公众号总成本报表更新条件2"),
                strRenovationDate,
                GTop_98_3.o.getLicList("集成公众号总成本报表更新条件3")
            });
            #endregion
            #region 进入参数
            string strCostReportTopTotal = string.Concat(new string[]
            {
                GTop_98_3.o.getLicList("集成公众号总成本报表SQL1"),
                strEntCode,
                GTop_98_3.o.getLicList("集成公众号总成本报表SQL2"),
                strEntName,
                GTop_98_3.o.getLicList("集成公众号总成本报表SQL3")
            });
            // Array order fixes the placeholders: {0} MonthBegin, {1} MonthEnd, {2} product alias,
            // {3} renovation date, {4} the assembled condition.
            object[] strArray = new object[]
            {
                EscapeCostReportSqlValue(UPback.CostReport.MonthBegin),
                EscapeCostReportSqlValue(UPback.CostReport.MonthEnd),
                strPfmName,
                strRenovationDate,
                strTip5
            };
            #endregion
            #region 数据调用
            DataTable dtCostReport = DBAccess.GetDbHelper(UPback.CostReport.DBName).ExecuteDataSet(string.Format(strCostReportTopTotal, strArray)).Tables[0];
            #endregion
            return dtCostReport;
        }

        /// <summary>
        /// Doubles single quotes, so O'Neil becomes O''Neil; null is returned as null, which
        /// string.Format renders as empty.
        /// </summary>
        private static string EscapeCostReportSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
