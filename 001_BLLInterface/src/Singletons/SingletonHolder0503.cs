// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder0503 : Support.SingletonHolder0503 { }
}
