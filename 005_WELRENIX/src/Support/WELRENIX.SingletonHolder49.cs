// Call-forwarding classes the obfuscated files call.
namespace WELRENIX
{
    public class SingletonHolder49
    {
        public static string Invoke(WELRENIX.Initial_SQLTableInstallData installData) => installData.BillCreditLimitContainARAPTotal;
    }
}
