// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonSentinel034 : Support.SingletonSentinel034 { }
}
