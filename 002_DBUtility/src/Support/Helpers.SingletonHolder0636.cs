// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0636 : Support.SingletonHolder0636 { }
}
