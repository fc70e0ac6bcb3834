// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class Weald
    {
        public static System.Data.DataRow NewRow(System.Data.DataTable table) => table.NewRow();
    }
}
