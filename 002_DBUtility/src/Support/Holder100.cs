// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder100
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject model) => model.Holder100;
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject model) => model.Holder100;
    }
}
