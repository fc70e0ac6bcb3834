// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class InternalHolder132 : Support.InternalHolder132 { }
}
