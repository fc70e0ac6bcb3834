// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class CedarForge
    {
        public static void Assign(Model.PrintARAP m, string value) => m.SignDate = value;
        public static void Set(Model.PrintARAP m, string value) => m.SignDate = value;
    }
}
