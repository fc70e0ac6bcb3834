// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder099
    {
        public static object GetAt(List<object> items, int index) => items[index];
        public static object GetElement(List<object> items, int index) => items[index];
        public static object GetItem(List<object> items, int index) => items[index];
        public static object GetListItem(List<object> items, int index) => items[index];
    }
}
