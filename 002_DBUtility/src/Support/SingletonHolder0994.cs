// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0994
    {
        public static int ToInt(decimal value) => System.Convert.ToInt32(value);
        public static int ToInt32(decimal value) => System.Convert.ToInt32(value);
    }
}
