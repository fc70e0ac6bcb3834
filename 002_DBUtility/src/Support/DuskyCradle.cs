// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DuskyCradle
    {
        public static string Get(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.ChannelID;
        public static string GetValue(Model.JsonClass.GetBTypeAPTotalLinearReportRootObject model) => model.typ;
    }
}
