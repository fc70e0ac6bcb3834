// Call-forwarding classes the obfuscated files call (group P3).
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1327
    {
        public static T Invoke<T>(IList<T> items, int index) => items[index];
    }
}
