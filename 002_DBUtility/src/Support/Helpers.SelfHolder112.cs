// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SelfHolder112 : Support.SelfHolder112 { }
}
