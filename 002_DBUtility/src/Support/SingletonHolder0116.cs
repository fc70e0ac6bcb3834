// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0116
    {
        public static string ToStringFromRef(ref int value) => value.ToString();
    }
}
