// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0093
    {
        public static string GetEndDate(Model.JsonClass.GetReceivableListReportRootObject model) => model.endDate;
    }
}
