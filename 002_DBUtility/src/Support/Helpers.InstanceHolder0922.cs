// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder0922 : Support.InstanceHolder0922 { }
}
