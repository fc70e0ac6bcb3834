// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0823
    {
        public static string Get(Model.JsonClass.GetDaySalePTypeList model) => model.QueryType;
        public static string GetValue(Model.JsonClass.GetDaySalePTypeList model) => model.QueryType;
    }
}
