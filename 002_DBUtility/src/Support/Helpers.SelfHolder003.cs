// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SelfHolder003 : Support.SelfHolder003 { }
}
