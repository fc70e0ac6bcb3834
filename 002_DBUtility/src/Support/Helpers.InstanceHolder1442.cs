// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class InstanceHolder1442 : Support.InstanceHolder1442 { }
}
