// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0653
    {
        public static string Normalize(object value) => value.ToString();
    }
}
