// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder1367 : Support.SingletonHolder1367 { }
}
