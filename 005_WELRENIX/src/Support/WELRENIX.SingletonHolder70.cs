// Call-forwarding classes the obfuscated files call.
namespace WELRENIX
{
    public class SingletonHolder70
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.IsSortModle;
    }
}
