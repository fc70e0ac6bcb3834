// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder087 : Support.InstanceHolder087 { }
}
