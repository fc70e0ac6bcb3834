// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder0245 : Support.SingletonHolder0245 { }
}
