// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0752
    {
        public static string GetValue(Model.JsonClass.GetAuditBillQty model) => model.EndDate;
    }
}
