// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder28 : Support.SingletonHolder28 { }
}
