// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder482 : Support.SingletonHolder482 { }
}
