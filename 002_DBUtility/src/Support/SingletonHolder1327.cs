// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1327
    {
        public static T Invoke<T>(IList<T> items, int index) => items[index];
    }
}
