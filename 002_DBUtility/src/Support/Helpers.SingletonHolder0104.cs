// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0104 : Support.SingletonHolder0104 { }
}
