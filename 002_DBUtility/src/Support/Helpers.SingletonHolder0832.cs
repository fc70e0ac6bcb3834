// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0832 : Support.SingletonHolder0832 { }
}
