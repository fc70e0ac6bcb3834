// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0414 : Support.SingletonHolder0414 { }
}
