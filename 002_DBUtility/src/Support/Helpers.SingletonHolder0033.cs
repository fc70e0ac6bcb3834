// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0033 : Support.SingletonHolder0033 { }
}
