// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder272
    {
        public static string Get(Model.JsonClass.GetProcurementGoodsStatObject back) => back.SelectStr;
        public static string GetValue(Model.JsonClass.GetProcurementGoodsStatObject back) => back.SelectStr;
    }
}
