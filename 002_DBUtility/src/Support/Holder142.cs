// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder142
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfUnallocatedBillObject model) => model.Holder142;
    }
}
