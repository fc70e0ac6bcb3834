// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ResponseWriter
    {
        public static void Set(Model.JsonClass.GetProcurementGoodsStatObject model, string value) => model.CPersonCode = value;
    }
}
