// Call-forwarding classes the obfuscated files call (group P3).
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder059
    {
        public static double GetTotalSeconds(ref System.TimeSpan span) => span.TotalSeconds;
    }
}
