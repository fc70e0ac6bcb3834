// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder0232 : Support.InstanceHolder0232 { }
}
