// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder1145 : Support.SingletonHolder1145 { }
}
