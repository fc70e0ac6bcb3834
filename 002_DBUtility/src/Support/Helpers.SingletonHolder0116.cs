// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0116 : Support.SingletonHolder0116 { }
}
