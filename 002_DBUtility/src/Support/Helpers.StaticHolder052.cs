// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class StaticHolder052 : Support.StaticHolder052 { }
}
