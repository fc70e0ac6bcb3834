// Call-forwarding classes the obfuscated files call.
namespace Singletons
{
    public class SingletonHolder108
    {
        public static bool Invoke(EVTAVIA.Controllers.WeChatAssistantController controller, string wxuserid, string password, string tel, string person, string marks, string login) => controller.SaveMiniProgram(wxuserid, password, tel, person, marks, login);
    }
}
