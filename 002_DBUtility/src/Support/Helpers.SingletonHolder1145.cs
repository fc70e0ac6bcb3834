// Call-forwarding classes the obfuscated files call (group PF).
namespace Helpers
{
    public class SingletonHolder1145 : Support.SingletonHolder1145 { }
}
