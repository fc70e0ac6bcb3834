// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder033 : Support.SingletonHolder033 { }
}
