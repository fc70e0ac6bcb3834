// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class InstanceHolder1153 : Support.InstanceHolder1153 { }
}
