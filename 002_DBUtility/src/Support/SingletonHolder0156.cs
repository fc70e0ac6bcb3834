// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0156
    {
        public static string ReadFlagOne(Model.Web_Query.Query_SaleGiftExchangeGiveBackReport qsg) => qsg.BackCardID;
    }
}
