// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder28
    {
        public static string AppendCondition(string text, string prefix, string value, string suffix) => text + prefix + value + suffix;
    }
}
