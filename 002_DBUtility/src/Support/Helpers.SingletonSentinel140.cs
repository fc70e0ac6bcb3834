// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonSentinel140 : Support.SingletonSentinel140 { }
}
