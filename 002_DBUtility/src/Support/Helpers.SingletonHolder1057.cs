// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder1057 : Support.SingletonHolder1057 { }
}
