// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0643
    {
        public static string Invoke(System.Data.DataTable table) => Newtonsoft.Json.JsonConvert.SerializeObject(table);
    }
}
