// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder18 : Support.SingletonHolder18 { }
}
