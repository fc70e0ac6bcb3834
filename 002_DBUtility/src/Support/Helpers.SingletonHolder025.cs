// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder025 : Support.SingletonHolder025 { }
}
