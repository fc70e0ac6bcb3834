// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1132
    {
        public static double Ceiling(double value) => System.Math.Ceiling(value);
        public static double RoundUp(double value) => System.Math.Ceiling(value);
    }
}
