// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder125 : Support.InstanceHolder125 { }
}
