// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder18 : Support.SingletonHolder18 { }
}
