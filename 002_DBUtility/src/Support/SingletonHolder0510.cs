// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0510
    {
        public static System.DateTime ToDateTime(System.DateTime value) => System.Convert.ToDateTime(value);
    }
}
