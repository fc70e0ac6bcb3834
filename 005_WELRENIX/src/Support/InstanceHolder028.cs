// Call-forwarding classes the obfuscated files call.
using WELRENIX;

namespace Support
{
    public class InstanceHolder028
    {
        public static string Invoke(Initial_SQLTableInstallData d) => d.InitialSQL_Table_BillDefine_Detail42();
    }
}
