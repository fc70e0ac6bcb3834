// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder1023 : Support.InstanceHolder1023 { }
}
