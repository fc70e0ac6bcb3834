// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1435
    {
        public static object GetItem(System.Collections.IList items, int index) => items[index];
    }
}
