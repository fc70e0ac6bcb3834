// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder097
    {
        public static void Set(Model.JsonClass.GetProcurementSupplierStatObject back, string value) => back.StatWay = value;
        public static void SetValue(Model.JsonClass.GetProcurementSupplierStatObject back, string value) => back.StatWay = value;
    }
}
