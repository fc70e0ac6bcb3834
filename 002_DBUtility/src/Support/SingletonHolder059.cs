// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder059
    {
        public static double GetTotalSeconds(ref System.TimeSpan span) => span.TotalSeconds;
    }
}
