// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0943
    {
        public static string Call(Model.JsonClass.GetBTypeHideConfigDetailModel model) => model.SingletonHolder0943;
    }
}
