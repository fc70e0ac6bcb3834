// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class BriskRampart
    {
        public static string Get(Model.JsonClass.BTypeBrandYSArApTotalDetail uPback) => uPback.OrderBy;
        public static string GetValue(Model.JsonClass.BTypeBrandYSArApTotalDetail uPback) => uPback.OrderBy;
    }
}
