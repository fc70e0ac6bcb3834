// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0406
    {
        public static int IndexOf(string text, string value) => text.IndexOf(value);
    }
}
