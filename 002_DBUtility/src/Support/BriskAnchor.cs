// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class BriskAnchor
    {
        public static string Get(Model.JsonClass.BillMulBrandList item) => item.BrandID;
    }
}
