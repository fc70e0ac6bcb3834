// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SentinelEmpty059 : Support.SentinelEmpty059 { }
}
