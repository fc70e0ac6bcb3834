// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1188
    {
        public static T ElementAt<T>(IList<T> items, int index) => items[index];
    }
}
