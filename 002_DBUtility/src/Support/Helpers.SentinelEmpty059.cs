// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class SentinelEmpty059 : Support.SentinelEmpty059 { }
}
