// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder1442 : Support.InstanceHolder1442 { }
}
