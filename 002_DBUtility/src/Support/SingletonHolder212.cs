// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder212
    {
        public static double Sin(double value) => System.Math.Sin(value);
    }
}
