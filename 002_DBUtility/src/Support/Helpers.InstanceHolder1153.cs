// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class InstanceHolder1153 : Support.InstanceHolder1153 { }
}
