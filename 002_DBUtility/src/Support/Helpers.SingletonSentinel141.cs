// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonSentinel141 : Support.SingletonSentinel141 { }
}
