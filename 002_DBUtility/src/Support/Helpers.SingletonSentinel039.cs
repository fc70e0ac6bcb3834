// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonSentinel039 : Support.SingletonSentinel039 { }
}
