// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0802
    {
        public static System.Data.DataTableCollection Call(System.Data.DataSet data) => data.Tables;
        public static System.Data.DataTableCollection Execute(System.Data.DataSet data) => data.Tables;
    }
}
