// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class StringArrayLength : Support.StringArrayLength { }
}
