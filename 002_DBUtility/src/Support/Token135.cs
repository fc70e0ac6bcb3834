// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token135
    {
        public static string GetEndValue(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.EndValue;
        public static string GetValue(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.EndValue;
    }
}
