// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DeliveryReader
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.DeliveryBillCode;
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.DeliveryBillCode;
    }
}
