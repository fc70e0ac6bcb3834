// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1346
    {
        public static string GetValue(Model.JsonClass.GetBTypeAPARTotalObject m) => m.BTypeIds;
    }
}
