// Call-forwarding classes the obfuscated files call (group P3).
namespace Singletons
{
    public class SingletonHolder0056
    {
        public static object Get(EVTAVIA.Controllers.WLTManageController controller) => controller.CurrentUser;
    }
}
