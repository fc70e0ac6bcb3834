// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder0473 : Support.SingletonHolder0473 { }
}
