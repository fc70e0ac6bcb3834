// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder105
    {
        public static void Set(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model, string value) => model.typ = value;
        public static void SetValue(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model, string value) => model.typ = value;
    }
}
