// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0012
    {
        public static string Take(string text, int length) => text.Substring(0, length);
    }
}
