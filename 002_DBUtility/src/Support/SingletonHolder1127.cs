// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1127
    {
        public static string GetFilter(Model.JsonClass.GetSaleDetailReportRootObject m) => m.UScan05;
        public static string GetValue(Model.JsonClass.GetSaleDetailReportRootObject m) => m.UScan05;
    }
}
