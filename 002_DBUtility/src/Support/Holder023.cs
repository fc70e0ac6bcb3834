// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder023
    {
        public static string Get(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.EndDate;
        public static string GetEndDate(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.EndDate;
        public static string GetValue(Model.GetAPARStrModel.ZENMEFENGetAPARCheckReport model) => model.EndDate;
    }
}
