// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1283
    {
        public static string GetKey(Model.JsonClass.GetOrderCallBodyList json) => json.BillCode;
    }
}
