// Call-forwarding classes the obfuscated files call (group P2).

namespace Support
{
    public class SingletonHolder0175
    {
        public static string GetValue(Model.JsonClass.ExchangePrizeBillCode code) => code.SingletonHolder0175;
    }
}
