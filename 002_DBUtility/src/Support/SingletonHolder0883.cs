// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0883
    {
        public static void Set(Model.CloudPrintARAP model, string value) => model.Value = value;
    }
}
