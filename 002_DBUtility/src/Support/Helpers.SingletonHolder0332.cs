// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0332 : Support.SingletonHolder0332 { }
}
