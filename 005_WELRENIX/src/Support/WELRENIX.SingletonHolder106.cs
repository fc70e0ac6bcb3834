// Call-forwarding classes the obfuscated files call.
namespace WELRENIX
{
    internal class SingletonHolder106
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.ZtUnique_Restore;
    }
}
