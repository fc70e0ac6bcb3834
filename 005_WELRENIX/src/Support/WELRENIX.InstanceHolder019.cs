// Call-forwarding classes the obfuscated files call (group P2).
using WELRENIX;

namespace WELRENIX
{
    public class InstanceHolder019
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail162();
    }
}
