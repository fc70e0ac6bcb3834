// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder07
    {
        public static void Add<T>(List<T> items, T item) => items.Add(item);
    }
}
