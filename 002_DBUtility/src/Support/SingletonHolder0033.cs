// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0033
    {
        public static System.Threading.Thread Get() => System.Threading.Thread.CurrentThread;
        public static System.Threading.Thread GetCurrent() => System.Threading.Thread.CurrentThread;
        public static System.Threading.Thread GetInstance() => System.Threading.Thread.CurrentThread;
        public static System.Threading.Thread GetNow() => System.Threading.Thread.CurrentThread;
        public static System.Threading.Thread GetValue() => System.Threading.Thread.CurrentThread;
    }
}
