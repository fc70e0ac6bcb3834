// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder084
    {
        public static string GetKey(Model.JsonClass.GetCostReportRootObject back) => back.YEAR;
    }
}
