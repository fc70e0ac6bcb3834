// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder115
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.SalesCode;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.SalesCode;
    }
}
