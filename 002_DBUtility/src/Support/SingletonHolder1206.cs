// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1206
    {
        public static string Get(Model.JsonClass.GetBTypeDaySaleModel back) => back.BTypeID;
        public static string GetValue(Model.JsonClass.GetBTypeDaySaleModel back) => back.BTypeID;
    }
}
