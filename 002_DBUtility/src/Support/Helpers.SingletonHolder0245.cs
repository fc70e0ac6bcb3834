// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0245 : Support.SingletonHolder0245 { }
}
