// Call-forwarding classes the obfuscated files call (group P1).
namespace Singletons
{
    public class GladiolusDefault
    {
        public static void Invoke(string[,] cells, int row, int column, string value) => cells[row, column] = value;
    }

    public class HazelDefault
    {
        public static string[,] Invoke(int rows, int columns) => new string[rows, columns];
    }

    public class PineDefault
    {
        public static RALMEVEL.HashObject.HashObject Invoke(string returnFlag, string errCode, string errInfo, object data) => new RALMEVEL.HashObject.HashObject(returnFlag, errCode, errInfo, data);
    }
}
