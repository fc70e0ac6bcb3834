// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder582
    {
        public static string GetValue(Model.JsonClass.GetProcurementDetailObject back) => back.StartTime;
    }
}
