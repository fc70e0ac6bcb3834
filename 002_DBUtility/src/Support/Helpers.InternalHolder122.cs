// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InternalHolder122 : Support.InternalHolder122 { }
}
