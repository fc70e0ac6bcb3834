// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder812
    {
        public static string GetFilter(Model.JsonClass.GetSaleDetailReportRootObject m) => m.UScan03;
        public static string GetValue(Model.JsonClass.GetSaleDetailReportRootObject m) => m.SaleNo;
    }
}
