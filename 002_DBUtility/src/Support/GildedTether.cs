// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class GildedTether
    {
        public static string Get(Model.JsonClass.GetProcurementGoodsStatObject back) => back.supplierCode;
        public static string GetValue(Model.JsonClass.GetProcurementGoodsStatObject back) => back.supplierCode;
    }
}
