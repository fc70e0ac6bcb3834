// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0834
    {
        public static string Get(Model.JsonClass.GetProcurementSupplierStatObject back) => back.CorpName;
        public static string GetValue(Model.JsonClass.GetProcurementSupplierStatObject back) => back.CorpName;
    }
}
