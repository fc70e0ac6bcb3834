// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder1358 : Support.SingletonHolder1358 { }
}
