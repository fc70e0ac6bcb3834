// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class GladiolusDefault
    {
        public static void Invoke(string[,] cells, int row, int column, string value) => cells[row, column] = value;
    }
}
