// Call-forwarding classes the obfuscated files call.
namespace Support
{
    public class SingletonHolder028
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.SaleBackChange;
    }
}
