// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder0782 : Support.SingletonHolder0782 { }
}
