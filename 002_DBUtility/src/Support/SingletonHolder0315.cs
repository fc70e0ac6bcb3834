// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0315
    {
        public static decimal Add(decimal total, decimal value) => total + value;
    }
}
