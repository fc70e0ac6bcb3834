// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1332
    {
        public static string GetVValue(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.ClientName;
        public static string GetValue(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.ClientName;
    }
}
