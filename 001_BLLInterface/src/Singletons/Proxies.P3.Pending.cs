// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{

    public class SingletonHolder033 : Support.SingletonHolder033 { }
    public class SingletonHolder0503 : Support.SingletonHolder0503 { }
    public class SingletonHolder0713 : Support.SingletonHolder0713 { }
    public class SingletonHolder1203 : Support.SingletonHolder1203 { }
}
