// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder0132 : Support.InstanceHolder0132 { }
}
