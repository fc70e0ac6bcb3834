// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1106
    {
        public static string Get(Model.JsonClass.GetProcurementSupplierStatObject back) => back.DbName;
        public static string GetValue(Model.JsonClass.GetProcurementSupplierStatObject back) => back.DbName;
    }
}
