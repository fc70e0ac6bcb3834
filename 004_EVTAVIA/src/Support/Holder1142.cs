// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class Holder1142
    {
        public static string Invoke(EVTAVIA.Controllers.WeChatAssistantController controller, DataTable dt, string operation, string newPassWord, string oldPassWord) => controller.UploadMiniProgramUserInfo(dt, operation, newPassWord, oldPassWord);
    }
}
