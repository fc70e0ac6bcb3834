// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder242
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAllocatedBillObject model) => model.delType;
    }
}
