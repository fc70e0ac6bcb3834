// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder0232 : Support.SingletonHolder0232 { }
}
