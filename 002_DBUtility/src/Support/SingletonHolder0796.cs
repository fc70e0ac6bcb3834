// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0796
    {
        public static string GetTopValue(Model.JsonClass.GetCollectionTotalSumReportObj back) => back.Area;
        public static string GetValue(Model.JsonClass.GetCollectionTotalSumReportObj back) => back.Area;
    }
}
