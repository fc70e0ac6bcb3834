// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1225
    {
        public static string TrimEnd(string text, char[] chars) => text.TrimEnd(chars);
    }
}
