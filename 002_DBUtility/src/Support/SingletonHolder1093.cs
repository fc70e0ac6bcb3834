// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1093
    {
        public static string GetBeginDate(Model.JsonClass.GetATypeTotalDetailReportRootObject model) => model.StartTime;
        public static string GetValue(Model.JsonClass.GetATypeTotalDetailReportRootObject model) => model.StartTime;
    }
}
