// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class StaticHolder079 : Support.StaticHolder079 { }
}
