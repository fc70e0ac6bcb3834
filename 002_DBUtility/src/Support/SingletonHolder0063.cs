// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0063
    {
        public static string GetValue(Model.JsonClass.LookBTypeNoteRootObject m) => m.Enum;
    }
}
