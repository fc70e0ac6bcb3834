// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0437
    {
        public static BLL.Interface.Belrator_ManageNoticeBLL Invoke() => new BLL.Interface.Belrator_ManageNoticeBLL();
    }
}
