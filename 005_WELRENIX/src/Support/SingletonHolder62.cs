// Call-forwarding classes the obfuscated files call.
namespace Support
{
    public class SingletonHolder62
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.TimeSpanSign;
    }
}
