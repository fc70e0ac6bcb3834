// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0543
    {
        public static decimal ToDecimal(double value) => System.Convert.ToDecimal(value);
        public static decimal ToNumber(double value) => System.Convert.ToDecimal(value);
    }
}
