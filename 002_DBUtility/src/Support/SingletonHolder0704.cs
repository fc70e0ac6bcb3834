// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0704
    {
        public static Model.CloudPrintARAP Create() => new Model.CloudPrintARAP();
    }
}
