// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder1292
    {
        public static string Call(Model.JsonClass.GetDifDloadInfoByPTypeObject model) => model.SingletonHolder1292;
    }
}
