// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder065 : Support.SingletonHolder065 { }
}
