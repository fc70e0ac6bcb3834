// Call-forwarding classes the obfuscated files call.
using WELRENIX;

namespace WELRENIX
{
    public class InstanceHolder106
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail53();
    }
}
