// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder075
    {
        internal static string GetColumn(global::DBUtility.ImageQueryService utility, string userId, string column, string table) => utility.writestrStr(userId, column, table);
    }
}
