// Call-forwarding classes the obfuscated files call (group P3).
namespace Helpers
{
    public class SingletonHolder022 : Support.SingletonHolder022 { }
}
