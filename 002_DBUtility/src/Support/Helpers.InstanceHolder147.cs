// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder147 : Support.InstanceHolder147 { }
}
