// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder033 : Support.SingletonHolder033 { }
}
