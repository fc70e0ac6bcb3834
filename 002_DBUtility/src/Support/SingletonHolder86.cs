// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder86
    {
        public static string GetValue(Model.JsonClass.GetOrderCallBodyList json) => json.BillType;
    }
}
