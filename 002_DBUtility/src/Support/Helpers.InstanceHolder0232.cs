// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class InstanceHolder0232 : Support.InstanceHolder0232 { }
}
