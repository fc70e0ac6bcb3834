// Call-forwarding classes the obfuscated files call.
namespace Support
{
    public class SingletonHolder60
    {
        public static bool Invoke(WELRENIX.BasePhoneInterface obj, WELRENIX.UserLogLevel level) => obj.Initial_Belrator_UserLimitNew(level);
    }
}
