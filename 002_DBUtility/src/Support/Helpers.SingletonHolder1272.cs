// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder1272 : Support.SingletonHolder1272 { }
}
