// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder1292
    {
        public static string Call(Model.JsonClass.GetDifDloadInfoByPTypeObject model) => model.SingletonHolder1292;
    }
}
