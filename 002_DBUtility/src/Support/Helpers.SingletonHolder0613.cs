// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0613 : Support.SingletonHolder0613 { }
}
