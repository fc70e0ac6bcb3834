// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder1363 : Support.InstanceHolder1363 { }
}
