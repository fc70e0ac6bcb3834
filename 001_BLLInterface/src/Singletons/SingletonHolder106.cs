// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder106 : Support.SingletonHolder106 { }
}
