// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder0056
    {
        public static object Get(EVTAVIA.Controllers.WLTManageController controller) => controller.CurrentUser;
    }
}
