// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder0832 : Support.SingletonHolder0832 { }
}
