// Call-forwarding classes the obfuscated files call.

namespace Support
{
    public class SingletonHolder0175
    {
        public static string GetValue(Model.JsonClass.ExchangePrizeBillCode code) => code.SingletonHolder0175;
    }
}
