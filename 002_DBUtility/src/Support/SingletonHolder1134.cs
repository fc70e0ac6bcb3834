// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1134
    {
        public static string Get(Model.JsonClass.GetDaySaleBTypeList back) => back.pluid;
        public static string GetValue(Model.JsonClass.GetDaySaleBTypeList back) => back.pluid;
    }
}
