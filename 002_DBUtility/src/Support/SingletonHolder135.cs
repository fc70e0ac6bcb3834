// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder135
    {
        public static string Execute(System.Reflection.Assembly assembly) => assembly.FullName;
    }
}
