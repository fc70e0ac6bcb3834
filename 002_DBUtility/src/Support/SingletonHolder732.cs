// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder732
    {
        public static string GetOption(Model.JsonClass.GetCollectionTotalSumReportObj back) => back.QueryType;
        public static string GetValue(Model.JsonClass.GetCollectionTotalSumReportObj back) => back.QueryType;
    }
}
