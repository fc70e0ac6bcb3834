// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder078
    {
        public static void Set(Model.JsonClass.GetBTypeDaySaleModel back, string value) => back.StoreID = value;
        public static void SetValue(Model.JsonClass.GetBTypeDaySaleModel back, string value) => back.StoreID = value;
    }
}
