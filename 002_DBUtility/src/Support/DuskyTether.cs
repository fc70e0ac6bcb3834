// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DuskyTether
    {
        public static string GetEndDate(Model.JsonClass.GetATypeTotalDetailReportRootObject model) => model.EndTime;
        public static string GetValue(Model.JsonClass.GetATypeTotalDetailReportRootObject model) => model.EndTime;
    }
}
