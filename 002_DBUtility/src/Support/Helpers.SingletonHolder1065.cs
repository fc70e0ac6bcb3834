// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder1065 : Support.SingletonHolder1065 { }
}
