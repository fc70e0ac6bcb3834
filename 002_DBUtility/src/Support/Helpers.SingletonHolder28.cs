// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder28 : Support.SingletonHolder28 { }
}
