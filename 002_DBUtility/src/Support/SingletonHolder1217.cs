// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1217
    {
        public static void ExecuteProcedure(Model.JsonClass.GetPTypeStockQtyObject back, string value) => back.IFSQL = value;
    }
}
