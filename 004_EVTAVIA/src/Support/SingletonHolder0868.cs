// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0868
    {
        public static bool AreEqual(string text, string value) => text == value;
        public static bool Invoke(string text, string value) => text == value;
    }
}
