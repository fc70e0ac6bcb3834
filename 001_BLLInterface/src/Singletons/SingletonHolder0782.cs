// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0782 : Support.SingletonHolder0782 { }
}
