// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0295 : Support.SingletonHolder0295 { }
}
