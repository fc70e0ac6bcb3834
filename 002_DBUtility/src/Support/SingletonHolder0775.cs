// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0775
    {
        public static string Invoke(DBUtility.WEBEditionName.BaseWEBEditionName edition, string cycle) => ((DBUtility.WEBEditionName.DraviDexV40)edition).GetPromoCycle(cycle);
    }
}
