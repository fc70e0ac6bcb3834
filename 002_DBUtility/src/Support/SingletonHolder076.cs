// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder076
    {
        public static void Assign(Model.PrintARAP model, string value) => model.Name = value;
        public static void Set(Model.PrintARAP model, string value) => model.Name = value;
    }
}
