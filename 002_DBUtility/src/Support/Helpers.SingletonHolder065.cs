// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder065 : Support.SingletonHolder065 { }
}
