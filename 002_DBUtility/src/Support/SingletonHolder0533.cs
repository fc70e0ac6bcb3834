// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0533
    {
        public static string GetSecondKey(Model.JsonClass.TodayDataaRootObject back) => back.ShopID;
        public static string GetUserId(Model.JsonClass.TodayDataaRootObject back) => back.UserID;
    }
}
