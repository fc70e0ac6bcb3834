// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class InstanceHolder0243 : Support.InstanceHolder0243 { }
}
