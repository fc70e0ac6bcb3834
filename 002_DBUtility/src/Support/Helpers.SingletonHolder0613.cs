// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder0613 : Support.SingletonHolder0613 { }
}
