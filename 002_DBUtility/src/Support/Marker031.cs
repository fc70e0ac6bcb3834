// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker031
    {
        public static string GetStartValue(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.StartValue;
        public static string GetValue(Model.JsonClass.GetCollectionTotalSumReportObj model) => model.StartValue;
    }
}
