// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder1065 : Support.SingletonHolder1065 { }
}
