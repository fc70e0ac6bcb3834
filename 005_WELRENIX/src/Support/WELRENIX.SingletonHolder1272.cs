// Call-forwarding classes the obfuscated files call.
namespace WELRENIX
{
    internal class SingletonHolder1272
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillRedAccountWriteExplain;
    }
}
