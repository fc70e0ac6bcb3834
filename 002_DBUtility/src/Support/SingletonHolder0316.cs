// Call-forwarding classes the obfuscated files call.

namespace Support
{
    public class SingletonHolder0316
    {
        public static string GetValue(Model.JsonClass.ExchangePrizeBill bill) => bill.SingletonHolder0316;
    }
}
