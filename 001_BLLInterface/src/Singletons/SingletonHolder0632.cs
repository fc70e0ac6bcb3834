// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0632
    {
        public static string Call(string text) => text.Trim();
    }
}
