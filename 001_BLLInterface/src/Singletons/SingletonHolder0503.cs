// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0503 : Support.SingletonHolder0503 { }
}
