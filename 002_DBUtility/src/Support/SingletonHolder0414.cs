// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0414
    {
        public static object GetItem(DataRow row, int index) => row[index];
    }
}
