// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0713 : Support.SingletonHolder0713 { }
}
