// Call-forwarding classes the obfuscated files call (group P2).
namespace Helpers
{
    public class StaticHolder103 : Support.StaticHolder103 { }
}
