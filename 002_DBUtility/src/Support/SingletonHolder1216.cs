// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1216
    {
        public static object GetCurrentItem(System.Collections.IEnumerator enumerator) => enumerator.Current;
    }
}
