// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker132
    {
        public static string Get(Model.JsonClass.GetProcurementGoodsStatObject model) => model.Marker132;
        public static string GetValue(Model.JsonClass.GetProcurementGoodsStatObject model) => model.Marker132;
    }
}
