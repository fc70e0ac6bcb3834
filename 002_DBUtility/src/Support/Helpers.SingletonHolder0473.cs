// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0473 : Support.SingletonHolder0473 { }
}
