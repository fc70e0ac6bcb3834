// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder1203 : Support.SingletonHolder1203 { }
}
