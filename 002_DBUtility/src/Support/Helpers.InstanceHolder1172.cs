// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class InstanceHolder1172 : Support.InstanceHolder1172 { }
}
