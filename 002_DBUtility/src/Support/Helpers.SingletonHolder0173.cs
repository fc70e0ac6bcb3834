// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0173 : Support.SingletonHolder0173 { }
}
