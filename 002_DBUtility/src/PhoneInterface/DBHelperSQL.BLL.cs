using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace DBUtility
{
    public partial class DBHelperSQL
    {
        // The chart summations of the sale detail report and the home-screen figures: what they
        // read is not in the repository, so each answer is empty.
        public static DataTable GetSingletParmChartRealSummationTable(BasePhoneInterface phone, GetPTypeHistorySaleReportObject model, ref List<string> totals) => new DataTable();
        public static DataTable GetMulptParmChartRealSummationTable(BasePhoneInterface phone, GetPTypeHistorySaleReportObject model, ref List<string> totals) => new DataTable();
        public static string GetHomeInfo(BasePhoneInterface phone, string billDate, string branchNO) => "";
    }
}
