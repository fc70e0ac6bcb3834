// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder051
    {
        public static void Assign(Model.PrintARAP model, string value) => model.ChequeDate = value;
        public static void Set(Model.PrintARAP model, string value) => model.ChequeDate = value;
    }
}
