// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder0332 : Support.SingletonHolder0332 { }
}
