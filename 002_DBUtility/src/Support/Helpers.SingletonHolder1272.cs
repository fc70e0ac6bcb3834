// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder1272 : Support.SingletonHolder1272 { }
}
