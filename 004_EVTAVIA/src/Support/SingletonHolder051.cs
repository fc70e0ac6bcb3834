// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder051
    {
        public static string Concat(string[] parts) => string.Concat(parts);
        public static string Invoke(string[] parts) => string.Concat(parts);
    }
}
