// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder1172 : Support.InstanceHolder1172 { }
}
