// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder093
    {
        public static System.DateTime Invoke() => System.DateTime.Now;
    }
}
