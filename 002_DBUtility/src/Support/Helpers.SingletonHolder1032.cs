// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder1032 : Support.SingletonHolder1032 { }
}
