// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder025 : Support.SingletonHolder025 { }
}
