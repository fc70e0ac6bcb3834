// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder0295 : Support.SingletonHolder0295 { }
}
