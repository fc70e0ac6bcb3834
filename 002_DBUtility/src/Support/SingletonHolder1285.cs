// Call-forwarding classes the obfuscated files call (group P3).
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1285
    {
        public static List<object> CreateList() => new List<object>();
    }
}
