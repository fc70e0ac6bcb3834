// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token034
    {
        public static string GetValue(Model.JsonClass.GetBalanceSheetReport model) => model.Token034;
    }
}
