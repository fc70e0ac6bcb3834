// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class StringCutter : Support.StringCutter { }
}
