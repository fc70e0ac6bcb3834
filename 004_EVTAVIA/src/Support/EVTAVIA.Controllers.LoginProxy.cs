// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace EVTAVIA.Controllers
{
    public class LoginProxy
    {
        public static EVTAVIA.Controllers.WebLoginUser GetCurrentUser(EVTAVIA.Controllers.BaseController controller) => controller.CurrentUser;
    }
}
