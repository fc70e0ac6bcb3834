// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder122
    {
        public static string Call(Model.JsonClass.GetDifDloadInfoByBTypeObject model) => model.SingletonHolder122;
    }
}
