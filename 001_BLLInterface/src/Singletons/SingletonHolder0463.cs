// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0463
    {
        public static string Call(Model.JsonClass.ReqDataObject item) => item.SingletonHolder0463;
    }
}
