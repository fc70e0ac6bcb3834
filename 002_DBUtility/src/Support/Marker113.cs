// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker113
    {
        public static void SetValue(Model.JsonClass.GetIncomeStatementReport model, string value) => model.Marker113 = value;
    }
}
