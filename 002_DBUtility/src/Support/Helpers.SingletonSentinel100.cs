// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonSentinel100 : Support.SingletonSentinel100 { }
}
