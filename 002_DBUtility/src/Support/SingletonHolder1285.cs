// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1285
    {
        public static List<object> CreateList() => new List<object>();
    }
}
