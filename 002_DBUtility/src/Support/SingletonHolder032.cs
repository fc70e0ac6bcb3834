// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder032
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.StartTime;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.StartTime;
    }
}
