// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder89
    {
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfDeliveredBillObject model) => model.CustomList;
    }
}
