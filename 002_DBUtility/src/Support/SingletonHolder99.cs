// Call-forwarding classes the obfuscated files call.

namespace Support
{
    public class SingletonHolder99
    {
        public static string GetValue(Model.JsonClass.ExchangePrizeBillCode code) => code.SingletonHolder99;
    }
}
