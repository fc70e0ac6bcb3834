// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0774
    {
        public static string GetSearchField(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.BillType;
        public static string GetValue(Model.JsonClass.GetBTypeLendPTypeReportObject m) => m.BillType;
    }
}
