// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder512 : Support.SingletonHolder512 { }
}
