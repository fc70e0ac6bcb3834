// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0332
    {
        public static Dictionary<string, object> Create() => new Dictionary<string, object>();
        public static Dictionary<string, object> CreateDictionary() => new Dictionary<string, object>();
        public static Dictionary<string, object> CreateParameters() => new Dictionary<string, object>();
        public static Dictionary<string, object> CreateResult() => new Dictionary<string, object>();
    }
}
