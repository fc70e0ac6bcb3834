// Call-forwarding classes the obfuscated files call (group P1).
namespace Singletons
{
    public class LogPathProvider
    {
        public static DBUtility.PhoneInterface.XGPush Invoke() => DBUtility.PhoneInterface.XGPush.GetInstance();
    }
}
