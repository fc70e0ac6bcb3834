// Call-forwarding classes the obfuscated files call.
namespace Support
{
    public class SingletonHolder073
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.GiveMeBill;
    }
}
