// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0473
    {
        public static int IndexOf(string text, char value) => text.IndexOf(value);
    }
}
