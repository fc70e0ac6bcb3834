// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder672
    {
        public static T GetAt<T>(IList<T> items, int index) => items[index];
        public static T GetItem<T>(IList<T> items, int index) => items[index];
    }
}
