// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class GildedWharf
    {
        public static string GetFilter(Model.JsonClass.GetSaleDetailReportRootObject m) => m.UScan04;
        public static string GetValue(Model.JsonClass.GetSaleDetailReportRootObject m) => m.Key;
    }
}
