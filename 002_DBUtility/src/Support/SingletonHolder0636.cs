// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0636
    {
        public static System.DateTime GetBaseDate() => System.DateTime.Now;
        public static System.DateTime GetCurrentDate() => System.DateTime.Now;
        public static System.DateTime GetCurrentTime() => System.DateTime.Now;
        public static System.DateTime GetDate() => System.DateTime.Now;
        public static System.DateTime GetNow() => System.DateTime.Now;
        public static System.DateTime Invoke() => System.DateTime.Now;
        public static System.DateTime Now() => System.DateTime.Now;
    }
}
