// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonSentinel030 : Support.SingletonSentinel030 { }
}
