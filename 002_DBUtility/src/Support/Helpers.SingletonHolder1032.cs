// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder1032 : Support.SingletonHolder1032 { }
}
