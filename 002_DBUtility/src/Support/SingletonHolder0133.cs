// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0133
    {
        public static string GetShopId(Model.JsonClass.GetGoodsNumberRootObject back) => back.KTypeID;
        public static string GetValue(Model.JsonClass.GetGoodsNumberRootObject back) => back.KTypeID;
    }
}
