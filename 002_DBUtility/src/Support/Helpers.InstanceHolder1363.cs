// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class InstanceHolder1363 : Support.InstanceHolder1363 { }
}
