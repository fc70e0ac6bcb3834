// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder0116 : Support.SingletonHolder0116 { }
}
