// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class InstanceHolder1063 : Support.InstanceHolder1063 { }
}
