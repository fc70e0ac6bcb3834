// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1124
    {
        public static string GetValue(Model.JsonClass.GetStockDetailReportRootObject m) => m.EndDate;
    }
}
