// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0636
    {
        public static System.DateTime GetNow() => System.DateTime.Now;
    }
}
