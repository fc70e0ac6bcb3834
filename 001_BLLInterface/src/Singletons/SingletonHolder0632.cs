// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder0632
    {
        public static string Call(string text) => text.Trim();
    }
}
