// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker117
    {
        public static string GetPersonnel(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.Personnel;
        public static string GetValue(Model.JsonClass.GetBTypeLendPTypeReportObject model) => model.Personnel;
    }
}
