// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder135 : Support.SingletonHolder135 { }
}
