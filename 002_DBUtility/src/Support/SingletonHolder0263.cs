// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0263
    {
        public static int GetLength(System.Collections.IList items) => items.Count;
    }
}
