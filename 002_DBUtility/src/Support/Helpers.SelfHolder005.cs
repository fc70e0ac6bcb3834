// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SelfHolder005 : Support.SelfHolder005 { }
}
