// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SingletonHolder022 : Support.SingletonHolder022 { }
}
