// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder0463
    {
        public static string Call(Model.JsonClass.ReqDataObject item) => item.SingletonHolder0463;
    }
}
