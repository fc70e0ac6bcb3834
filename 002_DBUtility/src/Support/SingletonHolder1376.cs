// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1376
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.Cid;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.Cid;
    }
}
