// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0142
    {
        public static string[] Split(string text, char[] separators) => text.Split(separators);
        public static string[] Invoke(string text, char[] separators) => text.Split(separators);
    }
}
