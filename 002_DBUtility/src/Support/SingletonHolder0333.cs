// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0333
    {
        public static void Assign(Model.PrintARAP model, string value) => model.ExCheque = value;
        public static void Set(Model.PrintARAP model, string value) => model.ExCheque = value;
    }
}
