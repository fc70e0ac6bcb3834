// Call-forwarding classes the obfuscated files call (group P3).
namespace Support
{
    public class SingletonHolder13
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.UseCarSales;
    }
}
