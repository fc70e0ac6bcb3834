// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder143 : Support.SingletonHolder143 { }
}
