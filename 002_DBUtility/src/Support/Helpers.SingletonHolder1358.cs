// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder1358 : Support.SingletonHolder1358 { }
}
