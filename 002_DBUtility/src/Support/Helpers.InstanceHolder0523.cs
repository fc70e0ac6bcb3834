// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder0523 : Support.InstanceHolder0523 { }
}
