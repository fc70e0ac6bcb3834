// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder055
    {
        public static System.Collections.Generic.Dictionary<string, string> Call(Model.JsonClass.ReqDataObject item) => item.SingletonHolder055;
    }
}
