// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder83
    {
        public static string GetValue(Model.JsonClass.GetGoodsNumberRootObject back) => back.GType;
    }
}
