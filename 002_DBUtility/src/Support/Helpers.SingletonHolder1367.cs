// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder1367 : Support.SingletonHolder1367 { }
}
