// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder047
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.Holder047;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalReportRootObject model) => model.Holder047;
    }
}
