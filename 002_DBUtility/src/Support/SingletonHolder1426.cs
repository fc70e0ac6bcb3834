// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1426
    {
        public static string GetDatabase(Model.JsonClass.GetStockARTotalReport m) => m.DbName;
        public static string GetValue(Model.JsonClass.GetStockARTotalReport m) => m.DbName;
    }
}
