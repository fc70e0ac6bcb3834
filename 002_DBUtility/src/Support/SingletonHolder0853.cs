// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0853
    {
        public static string GetExtra(Model.JsonClass.UnitList unit) => unit.Extra;
        public static string Invoke(Model.JsonClass.UnitList unit) => unit.Extra;
    }
}
