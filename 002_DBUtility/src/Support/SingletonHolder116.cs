// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder116
    {
        public static string Get(Model.JsonClass.GetProcurementSupplierStatObject back) => back.beginDate;
        public static string GetValue(Model.JsonClass.GetProcurementSupplierStatObject back) => back.beginDate;
    }
}
