// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonSentinel037 : Support.SingletonSentinel037 { }
}
