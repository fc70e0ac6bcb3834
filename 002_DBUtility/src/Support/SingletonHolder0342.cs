// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0342
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex clbi) => clbi.cInvNumbers;
    }
}
