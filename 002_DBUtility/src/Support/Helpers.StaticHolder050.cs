// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class StaticHolder050 : Support.StaticHolder050 { }
}
