// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0755
    {
        public static bool Invoke<T>(ref List<T>.Enumerator enumerator) => enumerator.MoveNext();
    }
}
