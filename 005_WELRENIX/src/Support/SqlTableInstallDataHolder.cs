// Call-forwarding classes the obfuscated files call.
using WELRENIX;

namespace Support
{
    public class SqlTableInstallDataHolder
    {
        public static Initial_SQLTableInstallData InstallData;
    }
}
