// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder135 : Support.SingletonHolder135 { }
}
