// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class HazelDefault
    {
        public static string[,] Invoke(int rows, int columns) => new string[rows, columns];
    }
}
