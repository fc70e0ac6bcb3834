// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder018
    {
        public static int GetCount<T>(IList<T> items) => items.Count;
    }
}
