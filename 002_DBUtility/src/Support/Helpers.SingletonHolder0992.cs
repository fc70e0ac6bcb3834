// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0992 : Support.SingletonHolder0992 { }
}
