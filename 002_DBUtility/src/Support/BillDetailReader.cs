// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class BillDetailReader
    {
        public static string Get(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.BillCode;
        public static string GetValue(Model.JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m) => m.BillCode;
    }
}
