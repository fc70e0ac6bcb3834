// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker059
    {
        public static void Set(Model.JsonClass.GetBTypeAPTotalReportRootObject model, string value) => model.DateType = value;
        public static void SetValue(Model.JsonClass.GetBTypeAPTotalReportRootObject model, string value) => model.DateType = value;
    }
}
