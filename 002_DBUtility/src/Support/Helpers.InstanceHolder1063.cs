// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder1063 : Support.InstanceHolder1063 { }
}
