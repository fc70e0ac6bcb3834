// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder142
    {
        public static bool Invoke(string text, string value) => text == value;
    }
}
