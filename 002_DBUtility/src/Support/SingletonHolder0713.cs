// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0713
    {
        public static void Execute(System.AppDomain domain, System.ResolveEventHandler handler) => domain.ResourceResolve += handler;
        public static string Invoke(DBUtility.WEBEditionName.BaseWEBEditionName edition, string cycle) => ((DBUtility.WEBEditionName.ERPV3DravoZo_98_3)edition).GetPromoCycle(cycle);
    }
}
