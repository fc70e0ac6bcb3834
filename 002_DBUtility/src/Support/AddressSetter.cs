// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class AddressSetter
    {
        public static void Assign(Model.PrintARAP m, string value) => m.Address = value;
        public static void Set(Model.PrintARAP m, string value) => m.Address = value;
    }
}
