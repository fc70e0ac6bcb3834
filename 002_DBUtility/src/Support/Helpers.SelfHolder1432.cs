// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SelfHolder1432 : Support.SelfHolder1432 { }
}
