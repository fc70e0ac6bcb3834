// Call-forwarding classes the obfuscated files call.

namespace Support
{
    public class SingletonHolder1164
    {
        public static string GetValue(Model.JsonClass.ExchangePrizeBillCode code) => code.SingletonHolder1164;
    }
}
