// Call-forwarding classes the obfuscated files call.
namespace Support
{
    public class SingletonHolder0392
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.STypeSameMove;
    }
}
