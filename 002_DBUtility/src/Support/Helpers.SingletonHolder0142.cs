// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0142 : Support.SingletonHolder0142 { }
}
