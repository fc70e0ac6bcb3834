// Call-forwarding classes the obfuscated files call.
namespace Helpers
{
    public class SelfHolder075 : Support.SelfHolder075 { }
}
