// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class EagerSpire
    {
        public static void Set(Model.PrintARAP m, string value) => m.Title = value;
        public static void SetWType(Model.PrintARAP m, string value) => m.Title = value;
    }
}
