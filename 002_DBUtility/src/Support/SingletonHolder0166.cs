// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0166
    {
        public static string Get(Model.JsonClass.GetProcurementGoodsStatObject back) => back.StatWay;
        public static string GetValue(Model.JsonClass.GetProcurementGoodsStatObject back) => back.StatWay;
    }
}
