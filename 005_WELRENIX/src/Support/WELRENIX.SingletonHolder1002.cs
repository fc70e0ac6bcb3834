// Call-forwarding classes the obfuscated files call.
namespace WELRENIX
{
    internal class SingletonHolder1002
    {
        public static string Invoke(string[] columns) => string.Join(System.Environment.NewLine, columns);
    }
}
