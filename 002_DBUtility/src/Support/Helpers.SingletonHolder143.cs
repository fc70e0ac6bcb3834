// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder143 : Support.SingletonHolder143 { }
}
