// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class InternalHolder122 : Support.InternalHolder122 { }
}
