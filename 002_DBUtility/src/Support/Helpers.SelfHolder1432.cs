// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class SelfHolder1432 : Support.SelfHolder1432 { }
}
