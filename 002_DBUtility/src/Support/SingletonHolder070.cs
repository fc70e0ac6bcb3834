// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder070
    {
        public static string GetValue(Model.JsonClass.GetPTypeImageRootListObject model) => model.PTypeIds;
    }
}
