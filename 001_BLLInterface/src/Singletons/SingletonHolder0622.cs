// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0622
    {
        public static string Invoke(string prefix, string name, string suffix) => prefix + name + suffix;
    }
}
