// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class AmberEmber
    {
        public static void SetValue(Model.JsonClass.GetBalanceSheetReport model, string value) => model.SubjectLevel = value;
    }
}
