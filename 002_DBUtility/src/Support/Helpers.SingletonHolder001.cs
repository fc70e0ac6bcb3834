// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder001 : Support.SingletonHolder001 { }
}
