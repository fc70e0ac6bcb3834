// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder121
    {
        public static void Set(Model.PrintARAP model, string value) => model.EID = value;
        public static void SetDbName(Model.PrintARAP model, string value) => model.EID = value;
    }
}
