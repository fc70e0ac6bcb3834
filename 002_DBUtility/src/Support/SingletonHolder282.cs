// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder282
    {
        public static double Round(double value) => System.Math.Round(value);
    }
}
