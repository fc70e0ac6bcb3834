// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder125
    {
        public static string GetValue(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.WType;
        public static string GetWType(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.WType;
    }
}
