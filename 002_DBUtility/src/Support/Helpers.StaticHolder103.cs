// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class StaticHolder103 : Support.StaticHolder103 { }
}
