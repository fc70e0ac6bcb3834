// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0453
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.WareHouseId;
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.WareHouseId;
    }
}
