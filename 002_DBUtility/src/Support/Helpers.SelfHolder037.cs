// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SelfHolder037 : Support.SelfHolder037 { }
}
