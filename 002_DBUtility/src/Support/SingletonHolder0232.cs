// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0232
    {
        public static string DoubleToString(ref double value) => value.ToString();
        public static string FormatDouble(ref double value) => value.ToString();
        public static string ToStringFromRef(ref double value) => value.ToString();
        public static string ToText(ref double value) => value.ToString();
    }
}
