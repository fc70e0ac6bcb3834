// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder106 : Support.SingletonHolder106 { }
}
