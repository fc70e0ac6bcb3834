// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class StaticHolder102 : Support.StaticHolder102 { }
}
