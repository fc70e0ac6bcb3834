// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0856
    {
        public static bool AreEqual(string text, string value) => text == value;
        public static bool Invoke(string text, string value) => text == value;
        public static bool Matches(string text, string value) => text == value;
    }
}
