// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder66
    {
        public static string GetValue(Model.JsonClass.GetStockARTotalReport m) => m.TransactionType;
    }
}
