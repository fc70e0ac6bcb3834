// Call-forwarding classes the obfuscated files call (group P2).

namespace Support
{
    public class SingletonHolder1113
    {
        public static string GetValue(Model.JsonClass.ExchangePrizeBill bill) => bill.SingletonHolder1113;
    }
}
