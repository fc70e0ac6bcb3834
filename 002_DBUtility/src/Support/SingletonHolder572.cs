// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder572
    {
        public static string GetValue(Model.JsonClass.GetCheckDownLoadStateObject model) => model.ProCode;
    }
}
