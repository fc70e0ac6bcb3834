// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1367
    {
        public static string Join(string separator, string[] values) => string.Join(separator, values);
    }
}
