// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder0713 : Support.InstanceHolder0713 { }
}
