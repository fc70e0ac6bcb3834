// Call-forwarding classes the obfuscated files call (group P2).
using WELRENIX;

namespace Support
{
    public class SqlTableInstallDataHolder
    {
        public static Initial_SQLTableInstallData InstallData;
    }
}
