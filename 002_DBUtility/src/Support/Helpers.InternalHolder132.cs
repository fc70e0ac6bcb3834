// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InternalHolder132 : Support.InternalHolder132 { }
}
