// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder512 : Support.SingletonHolder512 { }
}
