// Call-forwarding classes the obfuscated files call.
namespace Support
{
    public class SingletonHolder16
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.AddBTypeAutoCodeByHead;
    }
}
