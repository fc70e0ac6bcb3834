// Call-forwarding classes the obfuscated files call.
namespace WELRENIX
{
    public class SingletonHolder022
    {
        public static bool Initial_Belrator_UserLimit_By_ClassV2(BasePhoneInterface obj, UserLogLevel level) => obj.Initial_Belrator_UserLimitNew(level);
    }
}
