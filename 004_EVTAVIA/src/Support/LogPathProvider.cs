// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class LogPathProvider
    {
        public static DBUtility.PhoneInterface.XGPush Invoke() => DBUtility.PhoneInterface.XGPush.GetInstance();
    }
}
