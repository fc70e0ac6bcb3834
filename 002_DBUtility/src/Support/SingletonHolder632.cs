// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder632
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfUnallocatedBillObject model) => model.EndDate;
    }
}
