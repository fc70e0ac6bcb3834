// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0634
    {
        public static string GetValue(Model.JsonClass.GetStockAreaReportRootObject m) => m.CTMType;
    }
}
