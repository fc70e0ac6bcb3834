// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker053
    {
        public static void Set(Model.Web_Query.Query_BillCheck model, string value) => model.OrderName = value;
    }
}
