// Call-forwarding classes the obfuscated files call (group P3).
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder084
    {
        public static string GetKey(Model.JsonClass.GetCostReportRootObject back) => back.YEAR;
    }
}
