// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0814
    {
        public static void Set(Model.JsonClass.GetProcurementGoodsStatObject back, string value) => back.StatWay = value;
        public static void SetValue(Model.JsonClass.GetProcurementGoodsStatObject back, string value) => back.StatWay = value;
    }
}
