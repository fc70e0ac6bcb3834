// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0586
    {
        public static string GetRValue(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.KeyCode;
        public static string GetValue(Model.JsonClass.GetPTypeHistorySaleReportObject m) => m.KeyCode;
    }
}
