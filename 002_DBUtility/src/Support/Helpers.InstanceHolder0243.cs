// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder0243 : Support.InstanceHolder0243 { }
}
