// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1263
    {
        public static string GetNum(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.ENumber;
        public static string GetValue(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.ENumber;
    }
}
